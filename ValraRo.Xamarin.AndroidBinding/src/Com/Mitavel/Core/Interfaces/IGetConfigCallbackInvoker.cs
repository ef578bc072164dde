/*
 * Connects the Java GetConfigCallback interface with managed code. Managed callers use
 * OnGetConfigComplete to hand a PopsGetConfigResponse to the Java object, and Java calls reach a
 * managed implementation through the static n_ method. The constructor rejects handles of other
 * types and holds a global reference to the object's runtime class for method lookup until Dispose
 * frees it.
 */
using Android.Runtime;
using Com.Mitavel.Core.Models;
using System;

namespace Com.Mitavel.Core.Interfaces
{
    //
    // Summary:
    //     Callback interface for retrieving the config.
    [Register("com/mitavel/core/interfaces/GetConfigCallback", DoNotGenerateAcw = true)]
    internal class IGetConfigCallbackInvoker : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IGetConfigCallback
    {
        /// <summary>
        /// JNI name of the Java interface, shared by the runtime lookups and by Validate.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/mitavel/core/interfaces/GetConfigCallback", typeof(IGetConfigCallbackInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a JNI handle, reusing an existing one when the runtime has
        /// it.
        /// </summary>
        public static global::Com.Mitavel.Core.Interfaces.IGetConfigCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IGetConfigCallback>(handle, transfer);
        }

        /// <summary>
        /// Called before the base constructor runs, so a wrong-type handle throws
        /// InvalidCastException naming its real class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(global::System.String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance(handle), "com.mitavel.core.interfaces.GetConfigCallback"));
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check keeps a second Dispose from deleting the global reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IGetConfigCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // Keeps a global copy of the object's class for later method lookups and frees the
            // short-lived local reference.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the Java-to-managed delegate and caches it for all instances.
        /// </summary>
        static Delegate GetOnGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_Handler()
        {
            if (cb_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_ == null)
                cb_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_));
            return cb_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_;
        }

        static void n_OnGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Handles are borrowed from the Java caller's frame, hence DoNotTransfer for both.
            global::Com.Mitavel.Core.Interfaces.IGetConfigCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IGetConfigCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Mitavel.Core.Models.PopsGetConfigResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsGetConfigResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnGetConfigComplete(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first call resolves it against this instance's class_ref.
        /// </summary>
        IntPtr id_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_;
        public unsafe void OnGetConfigComplete(PopsGetConfigResponse p0)
        {
            if (id_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_ == IntPtr.Zero)
                id_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_ = JNIEnv.GetMethodID(class_ref, "onGetConfigComplete", "(Lcom/mitavel/core/models/PopsGetConfigResponse;)V");
            JValue* __args = stackalloc JValue[1];
            // A null response becomes a null Java reference.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_, __args);
        }
    }
}
