/*
 * Exposes the Java class mfffff/wowoww to C# as a peer that C# code can subclass. Static int
 * properties and one static method reach the Java class directly. The string-and-char method
 * B0420Р04200420Р0420 works both ways. A C# call passes a Java copy of the string and the char to
 * the Java method and converts the result back. A Java call enters through
 * n_B0420Р04200420Р0420_Ljava_lang_String_C, which forwards to the C# virtual method so an
 * override can answer. The handler getter, named in the Register attribute, provides the delegate
 * for that inbound path and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='wowoww']"
	[global::Android.Runtime.Register ("mfffff/wowoww", DoNotGenerateAcw=true)]
	public class Wowoww : global::Mfffff.Wwwwow {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/field[@name='b04170417ЗЗ0417З']"
		[Register ("b04170417ЗЗ0417З")]
		public static int B04170417ЗЗ0417З {
			get {
				return _members.StaticFields.GetInt32Value ("b04170417ЗЗ0417З.I");
			}
			set {
				_members.StaticFields.SetValue ("b04170417ЗЗ0417З.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/field[@name='b0417З0417З0417З']"
		[Register ("b0417З0417З0417З")]
		public static int B0417З0417З0417З {
			get {
				return _members.StaticFields.GetInt32Value ("b0417З0417З0417З.I");
			}
			set {
				_members.StaticFields.SetValue ("b0417З0417З0417З.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/field[@name='bЗ04170417З0417З']"
		[Register ("bЗ04170417З0417З")]
		public static int BЗ04170417З0417З {
			get {
				return _members.StaticFields.GetInt32Value ("bЗ04170417З0417З.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗ04170417З0417З.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/field[@name='bЗЗ0417З0417З']"
		[Register ("bЗЗ0417З0417З")]
		public static int BЗЗ0417З0417З {
			get {
				return _members.StaticFields.GetInt32Value ("bЗЗ0417З0417З.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗЗ0417З0417З.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/constructor[@name='wowoww' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Wowoww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			   JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before FinishCreateInstance uses `this`.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The delegate is cached here, so each later handler request reuses it.
		/// </summary>
		private static Delegate cb_b0420Р04200420Р0420_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request only.
		/// </summary>
		static Delegate GetB0420Р04200420Р0420_Ljava_lang_String_CHandler ()
		{
			if (cb_b0420Р04200420Р0420_Ljava_lang_String_C == null)
				cb_b0420Р04200420Р0420_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0420Р04200420Р0420_Ljava_lang_String_C);
			return cb_b0420Р04200420Р0420_Ljava_lang_String_C;
		}

		/// <summary>
		/// Called from Java. p1 is already a char, while the string and the object arrive as
		/// references that need converting.
		/// </summary>
		static IntPtr n_B0420Р04200420Р0420_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer: the Java caller keeps ownership of native__this, so the peer lookup
			// must not free it.
			global::Mfffff.Wowoww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Wowoww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a C# subclass override answer. Its string is turned into a new
			// Java string for the caller.
			IntPtr __ret = JNIEnv.NewString (__this.B0420Р04200420Р0420 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/method[@name='b0420Р04200420Р0420' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0420Р04200420Р0420_Ljava_lang_String_CHandler")]
		public override unsafe string B0420Р04200420Р0420 (string p0, char p1)
		{
			const string __id = "b0420Р04200420Р0420.(Ljava/lang/String;C)Ljava/lang/String;";

			// JNI needs object arguments as references, so p0 is copied into a Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// For p0 = "hi" and p1 = 'z', slot 0 holds the reference to "hi" and slot 1 holds
				// 'z'.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString takes ownership of the result reference and frees it after copying.
				var __rm = JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The Java copy of p0 is released even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='wowoww']/method[@name='b0432в0432ввв' and count(parameter)=0]"
		[Register ("b0432в0432ввв", "()I", "")]
		public static unsafe int B0432в0432ввв ()
		{
			const string __id = "b0432в0432ввв.()I";
			// A static call with no arguments. The Java int is returned as is.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Hides the base class's `_members` so this class uses the table for mfffff/wowoww.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/wowoww", typeof (Wowoww));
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
		protected Wowoww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
