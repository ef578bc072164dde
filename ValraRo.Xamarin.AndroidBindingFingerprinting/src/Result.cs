/*
 * Binds the Java inner class Profile$Result, which carries a session ID and a THMStatusCode
 * status. The public constructor creates a Java instance. Because Result is an inner class, it
 * must pass the outer Profile object along with the session ID and status. The SessionID and
 * Status getters call the Java methods by virtual dispatch. The static n_ methods and cached
 * delegates let Java call back into managed overrides of those getters.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Threatmetrix.TrustDefender
{
    public partial class Profile
    {
        [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/Profile$Result", DoNotGenerateAcw = true)]
        public class Result : global::Java.Lang.Object
        {

            internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// All Result instances share these peer members, keyed by the JNI name of the inner
            /// class.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/threatmetrix/TrustDefender/Profile$Result", typeof(Result));

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            protected Result(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "(Lcom/threatmetrix/TrustDefender/Profile;Ljava/lang/String;Lcom/threatmetrix/TrustDefender/THMStatusCode;)V", "")]
            public unsafe Result(global::Com.Threatmetrix.TrustDefender.Profile __self, string sessionID, global::Com.Threatmetrix.TrustDefender.THMStatusCode status) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built at runtime from the declaring type's JNI name. For
                // Profile this gives
                // "(Lcom/threatmetrix/TrustDefender/Profile;Ljava/lang/String;Lcom/threatmetrix/TrustDefender/THMStatusCode;)V",
                // which matches the Register attribute. The string is built even when the early
                // return below is taken.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";Ljava/lang/String;Lcom/threatmetrix/TrustDefender/THMStatusCode;)V";

                if (Handle != IntPtr.Zero)
                    return;

                // This local string reference exists only for the constructor call. It is deleted
                // in the finally block whether or not creation succeeds.
                IntPtr native_sessionID = JNIEnv.NewString(sessionID);
                try
                {
                    // The three arguments follow the signature's order: outer instance, session
                    // ID, status. A null managed object is passed as a zero handle, which is Java
                    // null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                    __args[1] = new JniArgumentValue(native_sessionID);
                    __args[2] = new JniArgumentValue((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object)status).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_sessionID);
                    // KeepAlive keeps the managed wrappers reachable until the Java call has
                    // finished, so their handles are not released while still in use.
                    GC.KeepAlive(__self);
                    GC.KeepAlive(status);
                }
            }

            static Delegate cb_getSessionID;
#pragma warning disable 0169
            /// <summary>
            /// Java uses this connector when a managed subclass overrides SessionID. The delegate
            /// is created on first request and then cached.
            /// </summary>
            static Delegate GetGetSessionIDHandler()
            {
                if (cb_getSessionID == null)
                    cb_getSessionID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSessionID);
                return cb_getSessionID;
            }

            /// <summary>
            /// The Java object that called back is looked up without taking ownership of
            /// native__this. Its SessionID is then returned to Java as a new local string.
            /// </summary>
            static IntPtr n_GetSessionID(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Threatmetrix.TrustDefender.Profile.Result __this = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.Profile.Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.SessionID);
            }
#pragma warning restore 0169

            public virtual unsafe string SessionID
            {
                [global::Android.Runtime.Register("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler")]
                get
                {
                    const string __id = "getSessionID.()Ljava/lang/String;";

                    // Virtual invocation lets a Java subclass override of getSessionID take
                    // effect.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference is released after it has been converted to a
                    // managed string.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate cb_getStatus;
#pragma warning disable 0169
            /// <summary>
            /// Like the SessionID connector, this lazily creates and caches the delegate Java uses
            /// to reach an overridden Status getter.
            /// </summary>
            static Delegate GetGetStatusHandler()
            {
                if (cb_getStatus == null)
                    cb_getStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetStatus);
                return cb_getStatus;
            }

            static IntPtr n_GetStatus(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Threatmetrix.TrustDefender.Profile.Result __this = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.Profile.Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle returns a local reference to the status object's Java peer, so
                // Java receives an object it can use.
                return JNIEnv.ToLocalJniHandle(__this.Status);
            }
#pragma warning restore 0169

            public virtual unsafe global::Com.Threatmetrix.TrustDefender.THMStatusCode Status
            {
                [global::Android.Runtime.Register("getStatus", "()Lcom/threatmetrix/TrustDefender/THMStatusCode;", "GetGetStatusHandler")]
                get
                {
                    const string __id = "getStatus.()Lcom/threatmetrix/TrustDefender/THMStatusCode;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The local reference from Java is handed to GetObject, which wraps it as a
                    // THMStatusCode peer and takes ownership of it.
                    return global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.THMStatusCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

        }
    }
}
