/*
 * Binds mfffff/maamaa, a subclass of Amaaaa, and overrides one method that maps a string and a
 * char to a string. Calls go both ways. Managed callers reach Java through the override. Java
 * callers reach managed code through the static n_ callback, which the handler named in the
 * Register attribute supplies. A managed subclass can therefore override the method, and Java code
 * will run that override.
 */
using System;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='maamaa']"
	[global::Android.Runtime.Register ("mfffff/maamaa", DoNotGenerateAcw=true)]
	public partial class Maamaa : global::Mfffff.Amaaaa {
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/maamaa", typeof (Maamaa));



		internal static new IntPtr class_ref {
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

		protected Maamaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='maamaa']/constructor[@name='maamaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Maamaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

				const string __id = "()V";
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate. It is built on the first request and kept in a static field
		/// so it stays reachable while Java uses the native method.
		/// </summary>
		static Delegate cb_bОО041E041E041EО_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBОО041E041E041EО_Ljava_lang_String_CHandler ()
		{
			if (cb_bОО041E041E041EО_Ljava_lang_String_C == null)
				cb_bОО041E041E041EО_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_BОО041E041E041EО_Ljava_lang_String_C);
			return cb_bОО041E041E041EО_Ljava_lang_String_C;
		}

		static IntPtr n_BОО041E041E041EО_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer because JNI owns the incoming references, so the wrapper lookup and
			// string copy must not free them.
			global::Mfffff.Maamaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Maamaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so a managed override runs if one exists. The result
			// becomes a new local reference that Java receives.
			IntPtr __ret = JNIEnv.NewString (__this.BОО041E041E041EО (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maamaa']/method[@name='bОО041E041E041EО' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bОО041E041E041EО", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBОО041E041E041EО_Ljava_lang_String_CHandler")]
		public override unsafe string BОО041E041E041EО (string p0, char p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "bОО041E041E041EО.(Ljava/lang/String;C)Ljava/lang/String;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// InvokeVirtualObjectMethod dispatches virtually when this is exactly a Maamaa and
				// non-virtually for a managed subclass. A subclass that calls base therefore
				// reaches the Java body instead of looping back into itself through n_.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
