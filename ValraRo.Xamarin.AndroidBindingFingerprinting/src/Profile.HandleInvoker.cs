/*
 * Wraps a Java object that implements the Profile$Handle interface, so managed code can read its
 * session ID or cancel it through IHandle. The constructor first checks that the handle really is
 * an instance of that Java interface. It then keeps a global reference to the object's runtime
 * class, which is used for per-instance method ID lookups and released in Dispose. The static n_
 * methods run the other way: Java calls them and they forward to a managed IHandle implementation,
 * with their delegates created once and cached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Threatmetrix.TrustDefender
{
    public partial class Profile
    {
        [Register("com/threatmetrix/TrustDefender/Profile$Handle", DoNotGenerateAcw = true)]
        internal class IHandleInvoker : Java.Lang.Object, IHandle
        {
            /// <summary>
            /// The peer members are shared by all invokers and are bound to the interface's JNI
            /// name, not to any implementing class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/threatmetrix/TrustDefender/Profile$Handle", typeof(IHandleInvoker));

            /// <summary>
            /// This is the interface's class reference, used only by Validate for the instance
            /// check. ThresholdClass uses the per-object class_ref instead.
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => class_ref;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            public static IHandle GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IHandle>(handle, transfer);
            }

            /// <summary>
            /// Validate runs inside the base constructor call, so a handle of the wrong type is
            /// rejected before any wrapper state is set up.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type '{"com.threatmetrix.TrustDefender.Profile.Handle"}'.");
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Zeroing class_ref after deleting it means a second Dispose call skips
                // DeleteGlobalRef.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IHandleInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // The local class reference from GetObjectClass is promoted to a global one so it
                // stays valid beyond this JNI call. The local one is then deleted so it does not
                // hold a slot in the local reference table.
                IntPtr cls = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(cls);
                JNIEnv.DeleteLocalRef(cls);
            }

            IntPtr class_ref;

            static Delegate cb_getSessionID;
            IntPtr id_getSessionID;
            public string SessionID
            {
                get
                {
                    // The method ID is looked up on the first call and reused after that. It is
                    // resolved against the object's concrete class held in class_ref.
                    if (id_getSessionID == IntPtr.Zero)
                        id_getSessionID = JNIEnv.GetMethodID(class_ref, "getSessionID", "()Ljava/lang/String;");
                    // TransferLocalRef lets GetString release the local reference that the Java
                    // call returned once it has been converted to a managed string.
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSessionID), JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate cb_cancel;
            IntPtr id_cancel;
            public void Cancel()
            {
                if (id_cancel == IntPtr.Zero)
                    id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
                JNIEnv.CallVoidMethod(Handle, id_cancel);
            }

            private static Delegate GetGetSessionIDHandler()
            {
                if (cb_getSessionID == null)
                    cb_getSessionID = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSessionID));
                return cb_getSessionID;
            }

            /// <summary>
            /// DoNotTransfer is used because native__this belongs to the Java caller. The returned
            /// string is a new local reference handed back to Java.
            /// </summary>
            private static IntPtr n_GetSessionID(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Threatmetrix.TrustDefender.Profile.IHandle __this = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.Profile.IHandle>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.SessionID);
            }

            private static Delegate GetCancelHandler()
            {
                if (cb_cancel == null)
                    cb_cancel = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Cancel));
                return cb_cancel;
            }

            private static void n_Cancel(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Threatmetrix.TrustDefender.Profile.IHandle __this = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.Profile.IHandle>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.Cancel();
            }
        }
    }
}
