/*
 * Wraps a Java object that implements the IVPProtect interface so managed code can call it, and
 * lets Java calls land on a managed implementation. Calls from C# go through JNI: each method
 * looks up its Java method ID on first use, converts any strings to Java local references, makes
 * the call, and then deletes those references. The static n_ methods handle the opposite
 * direction. They find the managed peer for the Java `this`, convert the arguments, and call the
 * interface member. The constructor checks the handle and keeps a global reference to the object's
 * concrete class, and every method ID lookup uses that reference until Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Draroro.Securedatamobile.Sdw {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this class. The
	/// attribute only ties the type to the Java interface name.
	/// </summary>
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/IVPProtect", DoNotGenerateAcw=true)]
	internal class IVPProtectInvoker : global::Java.Lang.Object, IVPProtect {

		/// <summary>
		/// Keyed by the Java interface name, so java_class_ref below resolves to the interface
		/// class, not to the class of any particular wrapped object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/draroro/securedatamobile/sdw/IVPProtect", typeof (IVPProtectInvoker));

		/// <summary>
		/// Validate uses this interface-level class to check that a handle implements IVPProtect.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike java_class_ref, this returns the concrete runtime class of the wrapped object,
		/// taken from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor sets it,
		/// every GetMethodID call below resolves against it, and Dispose deletes it and sets it
		/// back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle. transfer says whether the caller's reference
		/// is handed over to the peer or left with the caller.
		/// </summary>
		public static global::Com.Draroro.Securedatamobile.Sdw.IVPProtect GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (handle, transfer);
		}
			
		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draroro.securedatamobile.sdw.IVPProtect"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before base disposal. Zeroing it afterwards makes a second
		/// Dispose skip the delete instead of releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference for later method lookups, and the local one is deleted
		/// straight away.
		/// </summary>
		public IVPProtectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java calls into. The Get...Handler method creates it on the
		/// first request and returns the same instance afterwards. Nothing in this file calls the
		/// handlers or n_ methods, which is why warning 0169 is silenced around them.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java-to-managed path. The Java `this` is looked up without taking ownership, because the
		/// JVM still owns that reference. The managed Version string is returned as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. Zero means it has not been looked up yet, so
		/// the lookup against class_ref happens on the first read only.
		/// </summary>
		IntPtr id_getVersion;
		public unsafe string Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				// The method returns a local reference. TransferLocalRef lets GetString release it
				// after copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_discardSettings;
#pragma warning disable 0169
		static Delegate GetDiscardSettingsHandler ()
		{
			if (cb_discardSettings == null)
				cb_discardSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardSettings);
			return cb_discardSettings;
		}

		/// <summary>
		/// Forwards a Java call on the peer to the managed DiscardSettings. It takes no arguments
		/// and returns nothing, so no conversion is needed.
		/// </summary>
		static void n_DiscardSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardSettings ();
		}
#pragma warning restore 0169

		IntPtr id_discardSettings;
		/// <summary>
		/// Looks up the "()V" method once per instance, then makes a plain void call with no
		/// arguments to convert.
		/// </summary>
		public unsafe void DiscardSettings ()
		{
			if (id_discardSettings == IntPtr.Zero)
				id_discardSettings = JNIEnv.GetMethodID (class_ref, "discardSettings", "()V");
			JNIEnv.CallVoidMethod (Handle, id_discardSettings);
		}

		static Delegate cb_isValidLuhnChecksumForPAN_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsValidLuhnChecksumForPAN_Ljava_lang_String_Handler ()
		{
			if (cb_isValidLuhnChecksumForPAN_Ljava_lang_String_ == null)
				cb_isValidLuhnChecksumForPAN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidLuhnChecksumForPAN_Ljava_lang_String_);
			return cb_isValidLuhnChecksumForPAN_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is read with DoNotTransfer because the JVM owns native_p0. The bool
		/// result goes back to Java unchanged.
		/// </summary>
		static bool n_IsValidLuhnChecksumForPAN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValidLuhnChecksumForPAN (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isValidLuhnChecksumForPAN_Ljava_lang_String_;
		/// <summary>
		/// p0 becomes a Java string local reference and is passed in a single JValue slot on the
		/// stack. That reference is deleted once the boolean result has come back.
		/// </summary>
		public unsafe bool IsValidLuhnChecksumForPAN (string p0)
		{
			if (id_isValidLuhnChecksumForPAN_Ljava_lang_String_ == IntPtr.Zero)
				id_isValidLuhnChecksumForPAN_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidLuhnChecksumForPAN", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_isValidLuhnChecksumForPAN_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_keepSettings;
#pragma warning disable 0169
		static Delegate GetKeepSettingsHandler ()
		{
			if (cb_keepSettings == null)
				cb_keepSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KeepSettings);
			return cb_keepSettings;
		}

		/// <summary>
		/// Java-to-managed counterpart of KeepSettings. It only resolves the peer and forwards the
		/// call.
		/// </summary>
		static void n_KeepSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeepSettings ();
		}
#pragma warning restore 0169

		IntPtr id_keepSettings;
		/// <summary>
		/// Same shape as DiscardSettings, but it resolves a separately cached method ID for
		/// "keepSettings".
		/// </summary>
		public unsafe void KeepSettings ()
		{
			if (id_keepSettings == IntPtr.Zero)
				id_keepSettings = JNIEnv.GetMethodID (class_ref, "keepSettings", "()V");
			JNIEnv.CallVoidMethod (Handle, id_keepSettings);
		}

		static Delegate cb_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
#pragma warning disable 0169
		static Delegate GetProtectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_Handler ()
		{
			if (cb_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ == null)
				cb_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ProtectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_);
			return cb_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
		}

		/// <summary>
		/// Converts the two Java strings to managed strings and wraps the callback handle as a
		/// managed IVPCallback peer, none of them taking ownership. The int from the managed
		/// implementation is returned to Java unchanged.
		/// </summary>
		static int n_ProtectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ProtectEmbeddedModeWithPANandCVV (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
		/// <summary>
		/// The two strings become Java local references. The callback is placed directly into the
		/// third JValue slot from its existing peer, so only the two string references are deleted
		/// after the call. The int the Java method returns is passed back without interpretation.
		/// </summary>
		public unsafe int ProtectEmbeddedModeWithPANandCVV (string p0, string p1, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2)
		{
			if (id_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ == IntPtr.Zero)
				id_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ = JNIEnv.GetMethodID (class_ref, "protectEmbeddedModeWithPANandCVV", "(Ljava/lang/String;Ljava/lang/String;Lcom/draroro/securedatamobile/sdw/IVPCallback;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			int __rm = JNIEnv.CallIntMethod  (Handle, id_protectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate cb_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
#pragma warning disable 0169
		static Delegate GetProtectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_Handler ()
		{
			if (cb_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ == null)
				cb_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ProtectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_);
			return cb_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
		}

		/// <summary>
		/// Identical in shape to the embedded-mode handler above, but dispatches to
		/// ProtectExternalModeWithPANandCVV.
		/// </summary>
		static int n_ProtectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ProtectExternalModeWithPANandCVV (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
		/// <summary>
		/// Same argument marshalling and cleanup as the embedded-mode call. Only the Java method
		/// name and its cached ID differ.
		/// </summary>
		public unsafe int ProtectExternalModeWithPANandCVV (string p0, string p1, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2)
		{
			if (id_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ == IntPtr.Zero)
				id_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ = JNIEnv.GetMethodID (class_ref, "protectExternalModeWithPANandCVV", "(Ljava/lang/String;Ljava/lang/String;Lcom/draroro/securedatamobile/sdw/IVPCallback;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			int __rm = JNIEnv.CallIntMethod  (Handle, id_protectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate cb_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
#pragma warning disable 0169
		static Delegate GetProtectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_Handler ()
		{
			if (cb_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ == null)
				cb_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ProtectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_);
			return cb_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
		}

		/// <summary>
		/// Identical in shape to the other three-argument handlers, but dispatches to
		/// ProtectStringWithTweak.
		/// </summary>
		static int n_ProtectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ProtectStringWithTweak (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_;
		/// <summary>
		/// Same pattern again: two string local references created and then deleted, the callback
		/// passed by its peer, and the int result returned as is.
		/// </summary>
		public unsafe int ProtectStringWithTweak (string p0, string p1, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2)
		{
			if (id_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ == IntPtr.Zero)
				id_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_ = JNIEnv.GetMethodID (class_ref, "protectStringWithTweak", "(Ljava/lang/String;Ljava/lang/String;Lcom/draroro/securedatamobile/sdw/IVPCallback;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			int __rm = JNIEnv.CallIntMethod  (Handle, id_protectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate cb_setTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the `this` lookup needs conversion.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draroro.Securedatamobile.Sdw.IVPProtect __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPProtect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeout (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTimeout_I;
		/// <summary>
		/// An int goes into the JValue by value, so no local references are created and nothing
		/// needs deleting after the call.
		/// </summary>
		public unsafe void SetTimeout (int p0)
		{
			if (id_setTimeout_I == IntPtr.Zero)
				id_setTimeout_I = JNIEnv.GetMethodID (class_ref, "setTimeout", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setTimeout_I, __args);
		}

	}
}
