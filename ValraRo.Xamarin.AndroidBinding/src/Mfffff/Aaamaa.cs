/*
 * Binds the Java class mfffff/aaamaa, a concrete subtype of Amaaaa, and carries its string method
 * in both directions. A .NET call to BОО041E041E041EО turns the string into a Java local
 * reference, calls the Java method, and copies the Java result back into a .NET string. When Java
 * calls that method on an object wrapped by a .NET subclass, the runtime gets a delegate from the
 * handler named in the method's Register attribute, and that delegate unpacks the JNI arguments
 * and calls the .NET override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='aaamaa']"
	[global::Android.Runtime.Register ("mfffff/aaamaa", DoNotGenerateAcw=true)]
	public partial class Aaamaa : global::Mfffff.Amaaaa {

		/// <summary>
		/// Cached callback delegate; null until the handler is first asked for it, then reused.
		/// </summary>
		static Delegate cb_bОО041E041E041EО_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on BОО041E041E041EО rather than called
		/// from C#.
		/// </summary>
		static Delegate GetBОО041E041E041EО_Ljava_lang_String_CHandler ()
		{
			if (cb_bОО041E041E041EО_Ljava_lang_String_C == null)
				cb_bОО041E041E041EО_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_BОО041E041E041EО_Ljava_lang_String_C);
			return cb_bОО041E041E041EО_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-.NET entry: DoNotTransfer leaves the this and argument references with the JNI
		/// call, and the returned value is a new Java string reference that Java takes as the
		/// result.
		/// </summary>
		static IntPtr n_BОО041E041E041EО_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Mfffff.Aaamaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Aaamaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.BОО041E041E041EО (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Aaamaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='aaamaa']/constructor[@name='aaamaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aaamaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='aaamaa']/method[@name='bОО041E041E041EО' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bОО041E041E041EО", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBОО041E041E041EО_Ljava_lang_String_CHandler")]
		public override unsafe string BОО041E041E041EО (string p0, char p1)
		{
			// Local reference for the argument; the finally block frees it whether or not the Java
			// call throws.
			var p0_ref = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0_ref);
			__args [1] = new JniArgumentValue (p1);
			try {
				// Virtual form: if a .NET subclass overrides this method and calls base, the call
				// reaches the Java method instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bОО041E041E041EО.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString free the returned Java string's local reference
				// after copying it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Single cache for mfffff/aaamaa, shared by the constructor, the wrapper method and
		/// class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/aaamaa", typeof (Aaamaa));
	}
}
