/*
 * Exposes the Java class mfffff/woooww to C# as a peer that C# code can subclass. Static
 * properties and static methods reach the Java class's int fields and static methods. The string
 * method B0420Р04200420Р0420 works in both directions. A C# call goes out to the Java method. A
 * Java call comes in through n_B0420Р04200420Р0420_Ljava_lang_String_C, which forwards to the C#
 * virtual method so a C# override can answer. The Register attribute names the handler getter,
 * which lets the runtime bind that inbound path using a cached delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='woooww']"
	[global::Android.Runtime.Register ("mfffff/woooww", DoNotGenerateAcw=true)]
	public class Woooww : global::Mfffff.Wwwwow {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woooww']/field[@name='b041704170417ЗЗ0417']"
		[Register ("b041704170417ЗЗ0417")]
		public static int B041704170417ЗЗ0417 {
			get {
				return _members.StaticFields.GetInt32Value ("b041704170417ЗЗ0417.I");
			}
			set {
				_members.StaticFields.SetValue ("b041704170417ЗЗ0417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woooww']/field[@name='b0417ЗЗ0417З0417']"
		[Register ("b0417ЗЗ0417З0417")]
		public static int B0417ЗЗ0417З0417 {
			get {
				return _members.StaticFields.GetInt32Value ("b0417ЗЗ0417З0417.I");
			}
			set {
				_members.StaticFields.SetValue ("b0417ЗЗ0417З0417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woooww']/field[@name='bЗ0417З0417З0417']"
		[Register ("bЗ0417З0417З0417")]
		public static int BЗ0417З0417З0417 {
			get {
				return _members.StaticFields.GetInt32Value ("bЗ0417З0417З0417.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗ0417З0417З0417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woooww']/field[@name='bЗЗЗ0417З0417']"
		[Register ("bЗЗЗ0417З0417")]
		public static int BЗЗЗ0417З0417 {
			get {
				return _members.StaticFields.GetInt32Value ("bЗЗЗ0417З0417.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗЗЗ0417З0417.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='woooww']/constructor[@name='woooww' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Woooww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			   JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer the owner of the new reference. It is set before
			// FinishCreateInstance, which needs `this` bound.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the wrapped callback, so the delegate is built once and then reused.
		/// </summary>
		private static Delegate cb_b0420Р04200420Р0420_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// The first call wraps n_B0420Р04200420Р0420_Ljava_lang_String_C and caches it. Later
		/// calls return the cached delegate.
		/// </summary>
		static Delegate GetB0420Р04200420Р0420_Ljava_lang_String_CHandler ()
		{
			if (cb_b0420Р04200420Р0420_Ljava_lang_String_C == null)
				cb_b0420Р04200420Р0420_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0420Р04200420Р0420_Ljava_lang_String_C);
			return cb_b0420Р04200420Р0420_Ljava_lang_String_C;
		}

		/// <summary>
		/// Runs when Java calls the method. native__this is the Java object, native_p0 is a Java
		/// string reference, and p1 arrives as a plain char.
		/// </summary>
		static IntPtr n_B0420Р04200420Р0420_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer: the Java caller still owns these references, so the managed values
			// built from them must not free them.
			global::Mfffff.Woooww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Woooww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method so a subclass override answers. Its result becomes a new
			// Java string whose handle is returned to Java.
			IntPtr __ret = JNIEnv.NewString (__this.B0420Р04200420Р0420 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='woooww']/method[@name='b0420Р04200420Р0420' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0420Р04200420Р0420_Ljava_lang_String_CHandler")]
		public override unsafe string B0420Р04200420Р0420 (string p0, char p1)
		{
			const string __id = "b0420Р04200420Р0420.(Ljava/lang/String;C)Ljava/lang/String;";

			// JNI passes object arguments by reference, so a Java string copy of p0 is made first.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// For p0 = "ab" and p1 = 'x', slot 0 holds the reference to the Java copy of "ab"
				// and slot 1 holds 'x'.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString free the returned reference once it has
				// converted it.
				var __rm = JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the Java copy of p0 even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='woooww']/method[@name='bвв04320432вв' and count(parameter)=0]"
		[Register ("bвв04320432вв", "()I", "")]
		public static unsafe int Bвв04320432вв ()
		{
			const string __id = "bвв04320432вв.()I";
			// A static call with no arguments. The Java int result is returned unchanged.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Hides the base class's `_members` so this class resolves its own Java class,
		/// mfffff/woooww.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/woooww", typeof (Woooww));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// This constructor is not used by the Xamarin Android managed type system. It only exists to
		// workaround ctor invocations made by some native runtimes.
		//
		protected Woooww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
