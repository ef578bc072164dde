/*
 * Exposes the Java class mfffff/wowwow to C# as a peer that C# code can subclass. Four int
 * properties read and write Java static fields, and two static methods return Java ints. The
 * method B0420042004200420Р0420, which takes a string and two chars and returns a string, works in
 * both directions. C# calls go out through InvokeVirtualObjectMethod. Java calls come in through
 * n_B0420042004200420Р0420_Ljava_lang_String_CC, which forwards them to the C# virtual method so
 * an override can answer. The Register attribute names the handler getter that supplies the
 * delegate for that inbound path, which is created on the first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='wowwow']"
	[global::Android.Runtime.Register ("mfffff/wowwow", DoNotGenerateAcw=true)]
	public class Wowwow : global::Mfffff.Wwowww {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/field[@name='b041704170417З04170417']"
		[Register ("b041704170417З04170417")]
		public static int B041704170417З04170417 {
			get {
				return _members.StaticFields.GetInt32Value ("b041704170417З04170417.I");
			}
			set {
				// The value is stored in the Java static field, so C# and Java share one copy of
				// it.
				_members.StaticFields.SetValue ("b041704170417З04170417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/field[@name='b0417ЗЗ041704170417']"
		[Register ("b0417ЗЗ041704170417")]
		public static int B0417ЗЗ041704170417 {
			get {
				return _members.StaticFields.GetInt32Value ("b0417ЗЗ041704170417.I");
			}
			set {
				_members.StaticFields.SetValue ("b0417ЗЗ041704170417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/field[@name='bЗ0417З041704170417']"
		[Register ("bЗ0417З041704170417")]
		public static int BЗ0417З041704170417 {
			get {
				return _members.StaticFields.GetInt32Value ("bЗ0417З041704170417.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗ0417З041704170417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/field[@name='bЗЗЗ041704170417']"
		[Register ("bЗЗЗ041704170417")]
		public static int BЗЗЗ041704170417 {
			get {
				return _members.StaticFields.GetInt32Value ("bЗЗЗ041704170417.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗЗЗ041704170417.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/constructor[@name='wowwow' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Wowwow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			   JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer owns the new local reference from here on. It is bound before
			// FinishCreateInstance receives `this`.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate once it is built, so each later handler request reuses it.
		/// </summary>
		private static Delegate cb_b0420042004200420Р0420_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The first request wraps n_B0420042004200420Р0420_Ljava_lang_String_CC in a delegate and
		/// caches it. Later requests reuse it.
		/// </summary>
		static Delegate GetB0420042004200420Р0420_Ljava_lang_String_CCHandler ()
		{
			if (cb_b0420042004200420Р0420_Ljava_lang_String_CC == null)
				cb_b0420042004200420Р0420_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B0420042004200420Р0420_Ljava_lang_String_CC);
			return cb_b0420042004200420Р0420_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Receives a Java call. The string arrives as a reference and the two chars arrive as
		/// plain values.
		/// </summary>
		static IntPtr n_B0420042004200420Р0420_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Finds or builds the C# peer for the Java object without taking over the caller's
			// reference.
			global::Mfffff.Wowwow __this = global::Java.Lang.Object.GetObject<global::Mfffff.Wowwow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so a subclass override answers. Its C# string becomes a new
			// Java string returned to the caller.
			IntPtr __ret = JNIEnv.NewString (__this.B0420042004200420Р0420 (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/method[@name='b0420042004200420Р0420' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b0420042004200420Р0420", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0420042004200420Р0420_Ljava_lang_String_CCHandler")]
		public override unsafe string B0420042004200420Р0420 (string p0, char p1, char p2)
		{
			const string __id = "b0420042004200420Р0420.(Ljava/lang/String;CC)Ljava/lang/String;";

			// p0 is copied into a Java string, because JNI passes strings only as references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// For p0 = "ab", p1 = 'x', p2 = 'y', the three slots hold the reference to the
				// Java copy, 'x' and 'y', in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString takes the returned local reference, copies it into a C# string and
				// frees it.
				var __rm = JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the Java copy of p0 even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/method[@name='b0432ввв0432в' and count(parameter)=0]"
		[Register ("b0432ввв0432в", "()I", "")]
		public static unsafe int B0432ввв0432в ()
		{
			const string __id = "b0432ввв0432в.()I";
			// A static call on the Java class with no arguments.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='wowwow']/method[@name='bв0432вв0432в' and count(parameter)=0]"
		[Register ("bв0432вв0432в", "()I", "")]
		public static unsafe int Bв0432вв0432в ()
		{
			const string __id = "bв0432вв0432в.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Hides the base class's `_members` so all lookups here use mfffff/wowwow.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/wowwow", typeof (Wowwow));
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
		protected Wowwow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
