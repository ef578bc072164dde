/*
 * Wraps a Java object that implements the KeystoreService interface so managed code can call its
 * four methods through JNI. It also provides static callbacks that let Java call into a managed
 * implementation. The constructor first checks that the handle really is an instance of the
 * interface, then keeps a global reference to the object's concrete Java class. Each outbound
 * method looks up its JNI method ID against that class on first use and caches it. Inbound n_
 * methods find the managed peer behind the Java this pointer and forward the converted arguments
 * to it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Mitavel.Core.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("com/mitavel/core/interfaces/KeystoreService", DoNotGenerateAcw=true)]
	internal class IKeystoreServiceInvoker : global::Java.Lang.Object, IKeystoreService {

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface
		/// class. Method IDs are resolved against it and it is returned as ThresholdClass. It is
		/// zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class taken from _members; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle. The transfer flag says whether ownership of
		/// the JNI reference passes to that peer.
		/// </summary>
		public static new IKeystoreService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Interfaces.IKeystoreService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException, naming its actual class, before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mitavel.core.interfaces.KeystoreService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose call does not
			// delete the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKeystoreServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local copy is then freed so it does not
			// occupy a slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Holds the Java-to-managed bridge delegate. It is created on the first request and the
		/// same instance is returned after that.
		/// </summary>
		static Delegate cb_initKeys;
#pragma warning disable 0169
		static Delegate GetInitKeysHandler ()
		{
			if (cb_initKeys == null)
				cb_initKeys = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitKeys);
			return cb_initKeys;
		}

		static void n_InitKeys (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming this reference with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Interfaces.IKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitKeys ();
		}
#pragma warning restore 0169

		IntPtr id_initKeys;
		public void InitKeys ()
		{
			// A zero ID means it has not been looked up yet. For example, the first InitKeys call
			// resolves "initKeys" with signature "()V" (no arguments, void return), and later
			// calls on this instance skip the lookup.
			if (id_initKeys == IntPtr.Zero)
				id_initKeys = JNIEnv.GetMethodID (class_ref, "initKeys", "()V");
			JNIEnv.CallVoidMethod (Handle, id_initKeys);
		}

		static Delegate cb_removeKeys;
#pragma warning disable 0169
		static Delegate GetRemoveKeysHandler ()
		{
			if (cb_removeKeys == null)
				cb_removeKeys = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveKeys);
			return cb_removeKeys;
		}

		static void n_RemoveKeys (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Interfaces.IKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveKeys ();
		}
#pragma warning restore 0169

		IntPtr id_removeKeys;
		public void RemoveKeys ()
		{
			if (id_removeKeys == IntPtr.Zero)
				id_removeKeys = JNIEnv.GetMethodID (class_ref, "removeKeys", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeKeys);
		}

		static Delegate cb_retrieveTvmKey_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRetrieveTvmKey_Landroid_content_Context_Handler ()
		{
			if (cb_retrieveTvmKey_Landroid_content_Context_ == null)
				cb_retrieveTvmKey_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveTvmKey_Landroid_content_Context_);
			return cb_retrieveTvmKey_Landroid_content_Context_;
		}

		static IntPtr n_RetrieveTvmKey_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Interfaces.IKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local JNI reference for the Java caller to
			// receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveTvmKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_retrieveTvmKey_Landroid_content_Context_;
		public unsafe global::Com.Mitavel.Core.Models.TvmKey RetrieveTvmKey (global::Android.Content.Context p0)
		{
			if (id_retrieveTvmKey_Landroid_content_Context_ == IntPtr.Zero)
				id_retrieveTvmKey_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "retrieveTvmKey", "(Landroid/content/Context;)Lcom/mitavel/core/models/TvmKey;");
			// One stack-allocated JValue per Java parameter; the block lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the peer ownership of the local reference that
			// CallObjectMethod returns, so the peer is the one that releases it.
			global::Com.Mitavel.Core.Models.TvmKey __ret = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.TvmKey>(JNIEnv.CallObjectMethod(Handle, id_retrieveTvmKey_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_Handler ()
		{
			if (cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ == null)
				cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_);
			return cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_;
		}

		static void n_StoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Interfaces.IKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Models.TvmKey p0 = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.TvmKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreTvmKey (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_;
		public unsafe void StoreTvmKey (global::Com.Mitavel.Core.Models.TvmKey p0, global::Android.Content.Context p1)
		{
			if (id_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ == IntPtr.Zero)
				id_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "storeTvmKey", "(Lcom/mitavel/core/models/TvmKey;Landroid/content/Context;)V");
			// The slot order must match the signature below: TvmKey goes in slot 0 and Context in
			// slot 1. Swapping them would pass arguments that do not fit the declared parameter
			// types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Links the JNI name of the interface to this invoker type. It supplies JniPeerMembers and
		/// ThresholdType, and the class handle behind java_class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mitavel/core/interfaces/KeystoreService", typeof (IKeystoreServiceInvoker));
	}

}
