/*
 * Lets managed code drive a Java FingerprintingService object through JNI and lets Java reach a
 * managed implementation of the same interface. The constructor validates the handle and keeps a
 * global reference to the object's runtime class. The lazily cached method IDs for
 * isInMobileFingerprintReady and Config are looked up against that class, and Dispose frees it.
 * Config turns six strings into temporary Java strings and packs them with an executor service and
 * an Application into an eight-slot argument array. It frees the strings after the call. The
 * static n_ methods unpack JNI handles into managed objects for calls coming from Java.
 */
using Android.App;
using Android.Runtime;
using Java.Util.Concurrent;
using System;
using System.Text;

namespace Com.Mitavel.Core.Interfaces
{
    //
    // Summary:
    //     Common interface for implementing fingerprinting...
    [Register("com/mitavel/core/interfaces/FingerprintingService", DoNotGenerateAcw = true)]
    internal class IFingerprintingServiceInvoker : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IFingerprintingService
    {
        /// <summary>
        /// JNI name of the Java interface. Validate checks handles against the class resolved from
        /// it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/mitavel/core/interfaces/FingerprintingService", typeof(IFingerprintingServiceInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        /// <summary>
        /// Returns an existing managed peer for the handle or a new one; transfer says who owns the
        /// reference afterwards.
        /// </summary>
        public static global::Com.Mitavel.Core.Interfaces.IFingerprintingService GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerprintingService>(handle, transfer);
        }

        /// <summary>
        /// Evaluated inside the base constructor call, so a handle whose object does not implement
        /// the interface throws InvalidCastException before the wrapper is built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(global::System.String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance(handle), "com.mitavel.core.interfaces.FingerprintingService"));
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Guarded so a repeated Dispose never frees the class reference twice. The field is
            // cleared before the base releases the object handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IFingerprintingServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one so it stays usable after this
            // JNI frame ends, and the local copy is freed right away.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate cache for Java calls to the property getter, filled by
        /// GetIsInMobileFingerprintReadyHandler.
        /// </summary>
        static Delegate cb_isInMobileFingerprintReady;
        /// <summary>
        /// Per-instance cache, since it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_isInMobileFingerprintReady;
        public bool IsInMobileFingerprintReady
        {
            get
            {
                // "()Z" is the JNI signature for no arguments and a boolean result.
                if (id_isInMobileFingerprintReady == IntPtr.Zero)
                    id_isInMobileFingerprintReady = JNIEnv.GetMethodID(class_ref, "isInMobileFingerprintReady", "()Z");
                // Only the method ID is cached, so every read of the property makes a fresh call
                // into Java.
                return JNIEnv.CallBooleanMethod(Handle, id_isInMobileFingerprintReady);
            }
        }

#pragma warning disable 0169
        static Delegate GetIsInMobileFingerprintReadyHandler()
        {
            if (cb_isInMobileFingerprintReady == null)
                cb_isInMobileFingerprintReady = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsInMobileFingerprintReady));
            return cb_isInMobileFingerprintReady;
        }

        static bool n_IsInMobileFingerprintReady(IntPtr jnienv, IntPtr native__this)
        {
            // The receiver reference belongs to the calling Java frame, so the managed peer is
            // fetched without taking ownership.
            global::Com.Mitavel.Core.Interfaces.IFingerprintingService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerprintingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsInMobileFingerprintReady;
        }
#pragma warning restore 0169

        
        /// <summary>
        /// Method ID for Config, zero until the first call looks it up.
        /// </summary>
        IntPtr id_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
        public unsafe void Config(string p0, string p1, string p2, string p3, string p4, string p5, IExecutorService p6, global::Android.App.Application p7)
        {
            if (id_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ == IntPtr.Zero)
                id_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ = JNIEnv.GetMethodID(class_ref, "Config", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/ExecutorService;Landroid/app/Application;)V");

            // Each NewString creates a local reference, and each one is freed by the
            // DeleteLocalRef calls after the Java call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            IntPtr native_p5 = JNIEnv.NewString(p5);
            // Slot order must follow the signature: slots 0 to 5 take p0 to p5, slot 6 the
            // executor service and slot 7 the application.
            JValue* __args = stackalloc JValue[8];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(native_p2);
            __args[3] = new JValue(native_p3);
            __args[4] = new JValue(native_p4);
            __args[5] = new JValue(native_p5);
            // A null executor service or application goes to Java as a null reference.
            __args[6] = new JValue(p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p6).Handle);
            __args[7] = new JValue(p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p7).Handle);
            JNIEnv.CallVoidMethod(Handle, id_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_, __args);
            // The strings are released only after CallVoidMethod returns, because Java reads them
            // during the call.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p2);
            JNIEnv.DeleteLocalRef(native_p3);
            JNIEnv.DeleteLocalRef(native_p4);
            JNIEnv.DeleteLocalRef(native_p5);
        }

        static Delegate cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for Java calls to Config once and reuses it from the static field.
        /// </summary>
        static Delegate GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_Handler()
        {
            if (cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ == null)
                cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_));
            return cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
        }

        /// <summary>
        /// Takes the JNI environment, the receiver and eight argument handles. It copies the six
        /// strings into managed strings and wraps the two objects, taking ownership of none of the
        /// caller's references, then calls the managed Config.
        /// </summary>
        static void n_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
        {
            global::Com.Mitavel.Core.Interfaces.IFingerprintingService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerprintingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            string p4 = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
            string p5 = JNIEnv.GetString(native_p5, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutorService p6 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService>(native_p6, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Application p7 = global::Java.Lang.Object.GetObject<global::Android.App.Application>(native_p7, JniHandleOwnership.DoNotTransfer);
            __this.Config(p0, p1, p2, p3, p4, p5, p6, p7);
        }
#pragma warning restore 0169
    }
}
