/*
 * Wraps a Java object that implements FingerPrintingServiceFactory so managed code can call it
 * through JNI, and also carries calls from Java to a managed implementation. The constructor
 * checks the handle's type and keeps a global reference to the object's runtime class. Method
 * lookup uses that class, and Dispose releases it. GenerateFingerPrintingService sends a
 * LifecycleType handle to Java and wraps the returned reference as an IFingerprintingService. The
 * static n_ method does the reverse for calls that arrive from Java.
 */
using System;

using Android.Runtime;
using Com.Mitavel.OnlinePayments.Config;

namespace Com.Mitavel.Core.Interfaces
{
    //
    // Summary:
    //     Common interface for implementing fingerprint service factory..
    [Register("com/mitavel/core/interfaces/FingerPrintingServiceFactory", DoNotGenerateAcw = true)]
    internal class IFingerPrintingServiceFactoryInvoker : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory
    {
        /// <summary>
        /// Keyed by the JNI name of the Java interface. The base class reads JniPeerMembers and
        /// ThresholdType from it, and java_class_ref takes the interface class from it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/mitavel/core/interfaces/FingerPrintingServiceFactory", typeof(IFingerPrintingServiceFactoryInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the concrete runtime class held in class_ref, not the interface class, to the
        /// base object.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        public static global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            // The runtime returns an existing managed peer for the handle or builds one. The
            // transfer value decides whether the wrapper takes over the given JNI reference.
            return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor argument, so a handle of the wrong type is rejected before
        /// any wrapper state exists. The message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref)) { 
                throw new InvalidCastException(global::System.String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance(handle), "com.mitavel.core.interfaces.FingerPrintingServiceFactory")); 
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check stops a repeated Dispose from deleting the same global reference
            // twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IFingerPrintingServiceFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame.
            // It is promoted to a global reference kept for the wrapper's lifetime, and the local
            // one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the Java-to-managed path, built on first request by the getter below and
        /// shared by every instance.
        /// </summary>
        static Delegate cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
#pragma warning disable 0169
        static Delegate GetGenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_Handler()
        {
            if (cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ == null)
                cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_));
            return cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
        }

        /// <summary>
        /// Both incoming handles belong to the Java caller's frame, hence DoNotTransfer. The result
        /// goes back as a new local reference made by ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Mitavel.OnlinePayments.Config.LifecycleType p0 = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Config.LifecycleType>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GenerateFingerPrintingService(p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per instance because the ID is resolved against this object's own class_ref; zero
        /// means not yet looked up.
        /// </summary>
        IntPtr id_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
        public unsafe global::Com.Mitavel.Core.Interfaces.IFingerprintingService GenerateFingerPrintingService(global::Com.Mitavel.OnlinePayments.Config.LifecycleType p0)
        {
            // Name and JNI signature must match the Java method exactly: one LifecycleType
            // argument and a FingerprintingService result.
            if (id_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ == IntPtr.Zero)
                id_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ = JNIEnv.GetMethodID(class_ref, "generateFingerPrintingService", "(Lcom/mitavel/OnlinePayments/config/LifecycleType;)Lcom/mitavel/core/interfaces/FingerprintingService;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // CallObjectMethod returns a local reference, and TransferLocalRef makes the resulting
            // wrapper own and release it.
            global::Com.Mitavel.Core.Interfaces.IFingerprintingService __ret = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerprintingService>(JNIEnv.CallObjectMethod(Handle, id_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
        
    }
}
