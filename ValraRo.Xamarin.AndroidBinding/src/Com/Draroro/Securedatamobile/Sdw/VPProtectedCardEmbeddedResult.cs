/*
 * Wraps a Java card-result class so managed code can use it through JNI. Every field access,
 * method call and constructor call goes through the shared static _members table, keyed by a
 * name-and-signature string. Calls from managed code go out to Java through the public getters and
 * the protected setters. The static n_ callbacks let Java call back into managed overrides of
 * those members. Each callback delegate is built lazily on first request and then cached in a
 * static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draroro.Securedatamobile.Sdw {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/VPProtectedCardEmbeddedResult", DoNotGenerateAcw=true)]
	public partial class VPProtectedCardEmbeddedResult : global::Com.Draroro.Securedatamobile.Sdw.VPProtectedResult {

		/// <summary>
		/// Reads and writes the Java instance field CVV directly, so it never runs getCVV or setCVV
		/// or any override of them, unlike the public CVV property below.
		/// </summary>
		[Register ("CVV")]
		protected string Cvv {
			get {
				// The id is the field name, a dot, then its JNI type signature; _members resolves
				// the field from this exact string.
				const string __id = "CVV.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to GetString, which frees it after
				// copying the text, so no separate DeleteLocalRef is needed here.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CVV.Ljava/lang/String;";

				// NewString returns a local reference owned by this method; the finally deletes it
				// even when SetValue throws, so repeated sets do not fill the JNI local reference
				// table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as Cvv, applied to the Java field PAN; the public PAN property
		/// goes through getPAN instead.
		/// </summary>
		[Register ("PAN")]
		protected string Pan {
			get {
				const string __id = "PAN.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "PAN.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class member of the same name and returns the JNI class handle resolved
		/// for this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A single static lookup shared by all instances; every id string used in this class is
		/// resolved against the Java class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/VPProtectedCardEmbeddedResult", typeof (VPProtectedCardEmbeddedResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class and managed type to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected VPProtectedCardEmbeddedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/constructor[@name='VPProtectedCardEmbeddedResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VPProtectedCardEmbeddedResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the base constructor attached one, and in that case no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// class. The handle is attached before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction can find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built on first request by the handler below and reused on every later request.
		/// </summary>
		static Delegate cb_getCVV;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CVV getter; it supplies the delegate Java calls
		/// when a managed subclass overrides CVV.
		/// </summary>
		static Delegate GetGetCVVHandler ()
		{
			if (cb_getCVV == null)
				cb_getCVV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCVV);
			return cb_getCVV;
		}

		/// <summary>
		/// Looks up the managed object without taking ownership of native__this. It reads CVV,
		/// which may be overridden, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCVV (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CVV);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCVV virtually, so a Java subclass override runs.
		/// </summary>
		public virtual unsafe string CVV {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/method[@name='getCVV' and count(parameter)=0]"
			[Register ("getCVV", "()Ljava/lang/String;", "GetGetCVVHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCVV.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Integrity getter callback, filled lazily like cb_getCVV.
		/// </summary>
		static Delegate cb_getIntegrity;
#pragma warning disable 0169
		static Delegate GetGetIntegrityHandler ()
		{
			if (cb_getIntegrity == null)
				cb_getIntegrity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntegrity);
			return cb_getIntegrity;
		}

		/// <summary>
		/// Java-to-managed path for getIntegrity: finds the managed object, reads Integrity and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetIntegrity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Integrity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Integrity has no direct field accessor in this class and is reached only through
		/// getIntegrity and setIntegrity.
		/// </summary>
		public virtual unsafe string Integrity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/method[@name='getIntegrity' and count(parameter)=0]"
			[Register ("getIntegrity", "()Ljava/lang/String;", "GetGetIntegrityHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIntegrity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the PAN getter callback.
		/// </summary>
		static Delegate cb_getPAN;
#pragma warning disable 0169
		static Delegate GetGetPANHandler ()
		{
			if (cb_getPAN == null)
				cb_getPAN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPAN);
			return cb_getPAN;
		}

		/// <summary>
		/// Same callback shape as n_GetCVV, reading the PAN property instead.
		/// </summary>
		static IntPtr n_GetPAN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PAN);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getPAN, unlike the protected Pan property, which reads the field directly.
		/// </summary>
		public virtual unsafe string PAN {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/method[@name='getPAN' and count(parameter)=0]"
			[Register ("getPAN", "()Ljava/lang/String;", "GetGetPANHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPAN.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the setCVV callback, created only when Java first needs it.
		/// </summary>
		static Delegate cb_setCVV_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCVV_Ljava_lang_String_Handler ()
		{
			if (cb_setCVV_Ljava_lang_String_ == null)
				cb_setCVV_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCVV_Ljava_lang_String_);
			return cb_setCVV_Ljava_lang_String_;
		}

		/// <summary>
		/// Java owns native_cVV, so it is read with DoNotTransfer and left undeleted. Then SetCVV
		/// runs, which may be a managed override.
		/// </summary>
		static void n_SetCVV_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cVV)
		{
			global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cVV = JNIEnv.GetString (native_cVV, JniHandleOwnership.DoNotTransfer);
			__this.SetCVV (cVV);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/method[@name='setCVV' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCVV", "(Ljava/lang/String;)V", "GetSetCVV_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetCVV (string cVV)
		{
			// The local reference is deleted in the finally after the call, whether or not the
			// call throws.
			IntPtr native_cVV = JNIEnv.NewString (cVV);
			try {
				// One stack slot holds the single string argument for the JNI call; it is valid
				// only inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cVV);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCVV.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cVV);
			}
		}

		static Delegate cb_setIntegrity_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate Java uses to reach a managed override of SetIntegrity.
		/// </summary>
		static Delegate GetSetIntegrity_Ljava_lang_String_Handler ()
		{
			if (cb_setIntegrity_Ljava_lang_String_ == null)
				cb_setIntegrity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIntegrity_Ljava_lang_String_);
			return cb_setIntegrity_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership and forwards it to
		/// SetIntegrity.
		/// </summary>
		static void n_SetIntegrity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_integrity)
		{
			global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string integrity = JNIEnv.GetString (native_integrity, JniHandleOwnership.DoNotTransfer);
			__this.SetIntegrity (integrity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/method[@name='setIntegrity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIntegrity", "(Ljava/lang/String;)V", "GetSetIntegrity_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetIntegrity (string integrity)
		{
			// Same call pattern as SetCVV: create a local string reference, pass it in one stack
			// slot, and delete it in the finally.
			IntPtr native_integrity = JNIEnv.NewString (integrity);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_integrity);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIntegrity.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_integrity);
			}
		}

		static Delegate cb_setPAN_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate Java uses to reach a managed override of SetPAN.
		/// </summary>
		static Delegate GetSetPAN_Ljava_lang_String_Handler ()
		{
			if (cb_setPAN_Ljava_lang_String_ == null)
				cb_setPAN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPAN_Ljava_lang_String_);
			return cb_setPAN_Ljava_lang_String_;
		}

		/// <summary>
		/// Java owns native_pAN, so the conversion uses DoNotTransfer before forwarding the value
		/// to SetPAN.
		/// </summary>
		static void n_SetPAN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pAN)
		{
			global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pAN = JNIEnv.GetString (native_pAN, JniHandleOwnership.DoNotTransfer);
			__this.SetPAN (pAN);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardEmbeddedResult']/method[@name='setPAN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPAN", "(Ljava/lang/String;)V", "GetSetPAN_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetPAN (string pAN)
		{
			// Invokes Java setPAN virtually; the local string reference is released in the finally
			// on every exit path.
			IntPtr native_pAN = JNIEnv.NewString (pAN);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAN);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPAN.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pAN);
			}
		}
	}
}
