/*
 * Bridges the Java GetCardsCallback interface in both directions. OnGetCardsComplete forwards a
 * PopsGetCardsResponse from managed code to the Java object, and the static n_ method passes a
 * Java call on to a managed implementation. A global reference to the object's runtime class,
 * taken in the constructor and released in Dispose, is what the cached method-ID lookup uses.
 */
using Android.Runtime;
using Com.Mitavel.Core.Models;
using System;

namespace Com.Mitavel.Core.Interfaces
{
    //
    // Summary:
    //     Callback interface for retrieving the cards.
    [Register("com/mitavel/core/interfaces/GetCardsCallback", DoNotGenerateAcw = true)]
    internal class IGetCardsCallbackInvoker : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IGetCardsCallback
    {
        /// <summary>
        /// Names the Java interface for the runtime and for the type check in Validate.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/mitavel/core/interfaces/GetCardsCallback", typeof(IGetCardsCallbackInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        public static global::Com.Mitavel.Core.Interfaces.IGetCardsCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IGetCardsCallback>(handle, transfer);
        }

        /// <summary>
        /// Part of the base constructor call, so the type check happens before the wrapper takes
        /// over the handle.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(global::System.String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance(handle), "com.mitavel.core.interfaces.GetCardsCallback"));
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the class reference at most once, then lets the base release the object
            // handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IGetCardsCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a frame-local reference, so a global copy is kept and the
            // local one deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for calls from Java on first use and keeps it in the static field.
        /// </summary>
        static Delegate GetOnGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_Handler()
        {
            if (cb_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_ == null)
                cb_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_));
            return cb_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_;
        }

        static void n_OnGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles come from the Java caller, so neither wrapper takes ownership of them.
            global::Com.Mitavel.Core.Interfaces.IGetCardsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IGetCardsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Mitavel.Core.Models.PopsGetCardsResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsGetCardsResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnGetCardsComplete(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Resolved lazily per instance against class_ref.
        /// </summary>
        IntPtr id_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_;
        public unsafe void OnGetCardsComplete(PopsGetCardsResponse p0)
        {
            if (id_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_ == IntPtr.Zero)
                id_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_ = JNIEnv.GetMethodID(class_ref, "onGetCardsComplete", "(Lcom/mitavel/core/models/PopsGetCardsResponse;)V");
            JValue* __args = stackalloc JValue[1];
            // A null response is passed to Java as a null reference.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_, __args);
        }
    }
}
