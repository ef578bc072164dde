/*
 * Wraps a Java object that implements the callback interface so managed code can call its four
 * void methods, and routes calls made from Java back into managed implementations. The constructor
 * first checks that the handle is an instance of the Java interface. It then keeps a global
 * reference to the object's concrete class, and each outbound method uses that reference to
 * resolve its JNI method ID once and cache it. Every callback has three parts: a static cached
 * delegate, a static marshaller that turns raw JNI handles into managed peers and calls the
 * interface method, and an instance method that packs arguments into JValues. Dispose releases the
 * class reference before base disposal.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Draroro.Securedatamobile.Sdw
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPCallback']"
    [global::Android.Runtime.Register("com/draroro/securedatamobile/sdw/IVPCallback", DoNotGenerateAcw=true)]
    internal class IVPCallbackInvoker : global::Java.Lang.Object, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback
    {
        /// <summary>
        /// Resolves the interface type itself through the shared _members descriptor. Validate uses
        /// it for the instance check. It is distinct from class_ref, which holds the concrete
        /// runtime class of this particular object.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every invoker instance shares the same static descriptor, so JNI member lookups through
        /// the base class resolve against the interface type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Exposes the per-instance concrete class to the base Java.Lang.Object, paired with
        /// ThresholdType below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference owned by this instance. The constructor sets it and Dispose clears it,
        /// and the four outbound methods resolve their method IDs against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns an existing managed peer for the handle or creates one. transfer states whether
        /// ownership of the JNI reference passes to the returned object.
        /// </summary>
        public static IVPCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IVPCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor argument, so a handle of the wrong Java type throws
        /// InvalidCastException before the base class takes the handle. The message reports the
        /// instance's actual Java class name next to the expected interface name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.draroro.securedatamobile.sdw.IVPCallback"));
            return handle;
        }

        /// <summary>
        /// The global reference is deleted and zeroed before base disposal, so a second Dispose
        /// call skips the delete instead of freeing the same reference twice.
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
        /// is promoted to a global reference so it outlives this call, and the local one is deleted
        /// so it does not stay in the local reference table.
        /// </summary>
        public IVPCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The delegate cache is static and shared by all instances. The method ID is per instance
        /// because it is resolved against that instance's class_ref.
        /// </summary>
        static Delegate cb_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I;
        IntPtr id_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I;
#pragma warning disable 0169
        /// <summary>
        /// Lazily wraps the static marshaller with JNINativeWrapper.CreateDelegate and caches it,
        /// so later lookups return the same delegate object.
        /// </summary>
        static Delegate GetProtectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_IHandler ()
        {
            if (cb_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I == null)
                cb_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProtectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I);
            return cb_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I;
        }

        /// <summary>
        /// Entry point when Java invokes the callback. Both handles use DoNotTransfer because the
        /// Java caller keeps ownership of those references. The managed target is found from
        /// native__this, and the result object is wrapped before dispatch.
        /// </summary>
        static void n_ProtectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Draroro.Securedatamobile.Sdw.IVPCallback __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult p0 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProtectCardUsingEmbeddedModeSucceeded (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature string says the Java method takes a result object and an int and returns
        /// void. It must match the Java declaration exactly, or GetMethodID fails. The lookup runs
        /// only while the cached ID is still zero.
        /// </summary>
        public unsafe void ProtectCardUsingEmbeddedModeSucceeded (global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult p0, int p1)
        {
            if (id_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I == IntPtr.Zero)
                id_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I = JNIEnv.GetMethodID (class_ref, "protectCardUsingEmbeddedModeSucceeded", "(Lcom/draroro/securedatamobile/sdw/VPProtectedCardEmbeddedResult;I)V");
            // Two JValues are allocated on the stack because the call takes exactly two arguments,
            // one object handle and one int. They live only for the duration of this call.
            JValue* __args = stackalloc JValue [2];
            // A null argument is passed as IntPtr.Zero, which JNI treats as a Java null reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_protectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_I, __args);
        }

        /// <summary>
        /// Same delegate-cache and method-ID pairing as the embedded-mode callback, for the
        /// external-mode result type.
        /// </summary>
        static Delegate cb_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I;
        IntPtr id_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I;
#pragma warning disable 0169
        static Delegate GetProtectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_IHandler ()
        {
            if (cb_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I == null)
                cb_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProtectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I);
            return cb_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I;
        }

        /// <summary>
        /// Marshals the external-mode success call. It works like the embedded variant, except that
        /// the first handle is wrapped as the external result type.
        /// </summary>
        static void n_ProtectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Draroro.Securedatamobile.Sdw.IVPCallback __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult p0 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProtectCardUsingExternalModeSucceeded (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses the same lookup-once, pack and call sequence as the embedded method. Only the Java
        /// method name and the parameter class in the signature differ.
        /// </summary>
        public unsafe void ProtectCardUsingExternalModeSucceeded (global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult p0, int p1)
        {
            if (id_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I == IntPtr.Zero)
                id_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I = JNIEnv.GetMethodID (class_ref, "protectCardUsingExternalModeSucceeded", "(Lcom/draroro/securedatamobile/sdw/VPProtectedCardExternalResult;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_protectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_I, __args);
        }

        /// <summary>
        /// Cache pair for the failure callback, whose first argument is an exception object rather
        /// than a result.
        /// </summary>
        static Delegate cb_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I;
        IntPtr id_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I;
#pragma warning disable 0169
        static Delegate GetProtectFailed_Lcom_draroro_securedatamobile_sdw_VPException_IHandler ()
        {
            if (cb_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I == null)
                cb_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProtectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I);
            return cb_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I;
        }

        /// <summary>
        /// Marshals the failure call from Java by wrapping the exception handle as a managed
        /// exception peer before dispatch.
        /// </summary>
        static void n_ProtectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Draroro.Securedatamobile.Sdw.IVPCallback __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Draroro.Securedatamobile.Sdw.VPException p0 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPException> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProtectFailed (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Resolves protectFailed against class_ref with an exception-plus-int signature, then
        /// invokes it with the exception's handle and the int.
        /// </summary>
        public unsafe void ProtectFailed (global::Com.Draroro.Securedatamobile.Sdw.VPException p0, int p1)
        {
            if (id_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I == IntPtr.Zero)
                id_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I = JNIEnv.GetMethodID (class_ref, "protectFailed", "(Lcom/draroro/securedatamobile/sdw/VPException;I)V");
            JValue* __args = stackalloc JValue [2];
            // The handle is read through a Throwable cast rather than an Object cast. The cast
            // compiles only because the exception type derives from Java.Lang.Throwable, not from
            // Java.Lang.Object directly.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_protectFailed_Lcom_draroro_securedatamobile_sdw_VPException_I, __args);
        }

        /// <summary>
        /// Cache pair for the string-result success callback.
        /// </summary>
        static Delegate cb_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I;
        IntPtr id_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I;
#pragma warning disable 0169
        static Delegate GetProtectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_IHandler ()
        {
            if (cb_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I == null)
                cb_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProtectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I);
            return cb_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I;
        }

        /// <summary>
        /// Wraps the string result handle without taking ownership and forwards the call to the
        /// managed implementation.
        /// </summary>
        static void n_ProtectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Draroro.Securedatamobile.Sdw.IVPCallback __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.IVPCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult p0 = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProtectStringSucceeded (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern again with the string result class in the signature. For example, a call
        /// with a null result and 3 sends a Java null plus the int 3.
        /// </summary>
        public unsafe void ProtectStringSucceeded (global::Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult p0, int p1)
        {
            if (id_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I == IntPtr.Zero)
                id_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I = JNIEnv.GetMethodID (class_ref, "protectStringSucceeded", "(Lcom/draroro/securedatamobile/sdw/VPProtectedStringResult;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_protectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_I, __args);
        }

        /// <summary>
        /// Names the Java interface by its JNI path and maps it to this managed type.
        /// java_class_ref, JniPeerMembers and ThresholdType all read it. It is the only static
        /// field with an initializer, so it is ready before any static member uses it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/draroro/securedatamobile/sdw/IVPCallback", typeof (IVPCallbackInvoker));
    }
}
