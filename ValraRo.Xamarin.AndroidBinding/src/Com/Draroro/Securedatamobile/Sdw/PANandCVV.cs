/*
 * Binds the Java class PANandCVV, which holds three string properties: PAN, CVV and Integrity.
 * Each accessor calls the matching Java getter or setter through _members.InstanceMethods, using
 * an id string made of the Java method name and its JNI signature. Setters create a Java string
 * local reference and delete it in a finally block. The static n_ methods and their cached
 * delegates route Java calls to the managed virtual properties, so overrides in subclasses are
 * reached from Java as well. The public constructor creates the underlying Java object unless a
 * handle is already attached.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Draroro.Securedatamobile.Sdw;

namespace Com.Draroro.Securedatamobile.Sdw
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PANandCVV']"
	[global::Android.Runtime.Register("com/draroro/securedatamobile/sdw/PANandCVV", DoNotGenerateAcw=true)]
	public class PANandCVV : global::Java.Lang.Object
	{
		/// <summary>
		/// Keyed by the Java class name. It resolves and caches the method IDs named by the
		/// "name.signature" id strings used throughout this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/PANandCVV", typeof (PANandCVV));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the declared Java class from _members rather than a per-instance class
		/// reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. transfer decides
		/// who owns that reference.
		/// </summary>
		protected PANandCVV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string CVV {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PANandCVV']/method[@name='getCVV' and count(parameter)=0]"
			[Register ("getCVV", "()Ljava/lang/String;", "GetGetCVVHandler")]
			get {
				// The id joins the Java method name and its JNI signature after a dot. It must
				// match the Java method exactly, or the lookup fails.
				const string __id = "getCVV.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to GetString, which releases it after
					// copying the text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCVV", "(Ljava/lang/String;)V", "GetSetCVV_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCVV.(Ljava/lang/String;)V";
				// The local reference is created before the try block, so the finally block
				// deletes it even if the Java setter throws.
				IntPtr native_cVV = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cVV);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cVV);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern as CVV, bound to getIntegrity and setIntegrity.
		/// </summary>
		public virtual unsafe string Integrity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PANandCVV']/method[@name='getIntegrity' and count(parameter)=0]"
			[Register ("getIntegrity", "()Ljava/lang/String;", "GetGetIntegrityHandler")]
			get {
				const string __id = "getIntegrity.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIntegrity", "(Ljava/lang/String;)V", "GetSetIntegrity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIntegrity.(Ljava/lang/String;)V";
				IntPtr native_integrity = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_integrity);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_integrity);
				}
			}
		}

		/// <summary>
		/// Each field caches one Java-to-managed delegate and is filled the first time its
		/// Get...Handler runs. Those handler names are the ones given in the Register attributes on
		/// the property accessors.
		/// </summary>
		static Delegate cb_getCVV;
		static Delegate cb_setCVV_Ljava_lang_String_;
		static Delegate cb_getIntegrity;
		static Delegate cb_setIntegrity_Ljava_lang_String_;
		static Delegate cb_getPAN;
		static Delegate cb_setPAN_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetGetCVVHandler ()
		{
			if (cb_getCVV == null)
				cb_getCVV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCVV);
			return cb_getCVV;
		}

		/// <summary>
		/// Called from Java. It reads CVV through the virtual property, so a managed override is
		/// used, and returns the value as a new Java string.
		/// </summary>
		static IntPtr n_GetCVV (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PANandCVV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CVV);
		}

		static Delegate GetSetCVV_Ljava_lang_String_Handler ()
		{
			if (cb_setCVV_Ljava_lang_String_ == null)
				cb_setCVV_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCVV_Ljava_lang_String_);
			return cb_setCVV_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is copied without taking ownership, then assigned through the
		/// virtual setter.
		/// </summary>
		static void n_SetCVV_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cVV)
		{
			var __this = global::Java.Lang.Object.GetObject<PANandCVV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cVV = JNIEnv.GetString (native_cVV, JniHandleOwnership.DoNotTransfer);
			__this.CVV = cVV;
		}

		static Delegate GetGetIntegrityHandler ()
		{
			if (cb_getIntegrity == null)
				cb_getIntegrity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntegrity);
			return cb_getIntegrity;
		}

		/// <summary>
		/// Same as n_GetCVV but for Integrity.
		/// </summary>
		static IntPtr n_GetIntegrity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PANandCVV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Integrity);
		}

		static Delegate GetSetIntegrity_Ljava_lang_String_Handler ()
		{
			if (cb_setIntegrity_Ljava_lang_String_ == null)
				cb_setIntegrity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIntegrity_Ljava_lang_String_);
			return cb_setIntegrity_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_SetCVV but for Integrity.
		/// </summary>
		static void n_SetIntegrity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_integrity)
		{
			var __this = global::Java.Lang.Object.GetObject<PANandCVV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var integrity = JNIEnv.GetString (native_integrity, JniHandleOwnership.DoNotTransfer);
			__this.Integrity = integrity;
		}

		static Delegate GetGetPANHandler ()
		{
			if (cb_getPAN == null)
				cb_getPAN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPAN);
			return cb_getPAN;
		}

		/// <summary>
		/// Same as n_GetCVV but for PAN.
		/// </summary>
		static IntPtr n_GetPAN (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PANandCVV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PAN);
		}

		static Delegate GetSetPAN_Ljava_lang_String_Handler ()
		{
			if (cb_setPAN_Ljava_lang_String_ == null)
				cb_setPAN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPAN_Ljava_lang_String_);
			return cb_setPAN_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_SetCVV but for PAN.
		/// </summary>
		static void n_SetPAN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pAN)
		{
			var __this = global::Java.Lang.Object.GetObject<PANandCVV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pAN = JNIEnv.GetString (native_pAN, JniHandleOwnership.DoNotTransfer);
			__this.PAN = pAN;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PANandCVV']/constructor[@name='PANandCVV' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PANandCVV () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero, so Handle is non-zero here only if a Java
			// peer was attached before this body ran. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			// StartCreateInstance uses the runtime type, so a subclass gets its own Java class.
			// SetHandle takes ownership of the returned local reference, and FinishCreateInstance
			// then completes construction with the no-argument "()V" constructor. The handle must
			// be set before finishing, because that call targets this instance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Same pattern as CVV, bound to getPAN and setPAN. The setter deletes its string local
		/// reference in finally.
		/// </summary>
		public virtual unsafe string PAN {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PANandCVV']/method[@name='getPAN' and count(parameter)=0]"
			[Register ("getPAN", "()Ljava/lang/String;", "GetGetPANHandler")]
			get {
				const string __id = "getPAN.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPAN", "(Ljava/lang/String;)V", "GetSetPAN_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPAN.(Ljava/lang/String;)V";
				IntPtr native_pAN = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pAN);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_pAN);
				}
			}
		}
	}
}
