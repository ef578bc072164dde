/*
 * Wraps a Java KeystoreFactory object for managed callers and routes Java calls to a managed
 * implementation. GetTVMKeystoreService sends an Android Context to the Java method and wraps the
 * returned object as an IKeystoreService. The static n_ method does the reverse and returns the
 * managed result to Java as a local reference. The constructor checks the handle's type and keeps
 * a global reference to its runtime class for method lookup until Dispose.
 */
using Android.Content;
using Android.Runtime;
using System;

namespace Com.Mitavel.Core.Interfaces
{
    //
    // Summary:
    //     Common interface for getting a keystore service instance.
    [Register("com/mitavel/core/interfaces/KeystoreFactory", DoNotGenerateAcw = true)]
    internal class IKeystoreFactoryInvoker : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IKeystoreFactory
    {
        /// <summary>
        /// Keyed by the Java interface's JNI name; Validate and the base class read type data from
        /// it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/mitavel/core/interfaces/KeystoreFactory", typeof(IKeystoreFactoryInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        /// <summary>
        /// Maps a JNI handle to its managed peer, with transfer setting ownership of the reference.
        /// </summary>
        public static global::Com.Mitavel.Core.Interfaces.IKeystoreFactory GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IKeystoreFactory>(handle, transfer);
        }

        /// <summary>
        /// Evaluated as the base constructor argument, so a handle that is not a KeystoreFactory
        /// fails before construction completes.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref)) {
                throw new InvalidCastException(global::System.String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance(handle), "com.mitavel.core.interfaces.KeystoreFactory")); 
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Deletes the class reference only if it is still set, so disposing twice is harmless.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IKeystoreFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class reference from GetObjectClass is local to the current frame, so a global
            // copy is stored and the local one released.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_GetTVMKeystoreService_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the Java-to-managed delegate on first request and then returns the cached one.
        /// </summary>
        static Delegate GetGetTVMKeystoreService_Landroid_content_Context_Handler()
        {
            if (cb_GetTVMKeystoreService_Landroid_content_Context_ == null)
                cb_GetTVMKeystoreService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetTVMKeystoreService_Landroid_content_Context_));
            return cb_GetTVMKeystoreService_Landroid_content_Context_;
        }

        /// <summary>
        /// Borrows the receiver and Context handles from the Java caller. It returns the managed
        /// service as a new local reference for Java.
        /// </summary>
        static IntPtr n_GetTVMKeystoreService_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Mitavel.Core.Interfaces.IKeystoreFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IKeystoreFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetTVMKeystoreService(p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID, because it is looked up against this object's class_ref.
        /// </summary>
        IntPtr id_GetTVMKeystoreService_Landroid_content_Context_;
        public unsafe global::Com.Mitavel.Core.Interfaces.IKeystoreService GetTVMKeystoreService(global::Android.Content.Context p0)
        {
            // The Java name starts with a capital G and must match exactly. The signature takes a
            // Context and returns a KeystoreService.
            if (id_GetTVMKeystoreService_Landroid_content_Context_ == IntPtr.Zero)
                id_GetTVMKeystoreService_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "GetTVMKeystoreService", "(Landroid/content/Context;)Lcom/mitavel/core/interfaces/KeystoreService;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // A null Context is sent as a null reference.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The returned local reference is handed to the wrapper with TransferLocalRef, so the
            // wrapper frees it.
            global::Com.Mitavel.Core.Interfaces.IKeystoreService __ret = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IKeystoreService>(JNIEnv.CallObjectMethod(Handle, id_GetTVMKeystoreService_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

    }
}
