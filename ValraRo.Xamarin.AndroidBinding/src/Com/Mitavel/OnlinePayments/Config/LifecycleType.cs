/*
 * Binds the Java lifecycle enum as a sealed Java.Lang.Enum subclass, so managed code gets its
 * constants as wrapped Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Config
{
    /// <summary>
    /// Managed peer for the Java enum of the SDK's lifecycle (environment).
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/OnlinePayments/config/LifecycleType", DoNotGenerateAcw = true)]
    public sealed class LifecycleType : global::Java.Lang.Enum
    {
        /// <summary>
        /// JNI names are case-sensitive, so the mixed-case OnlinePayments package segment must
        /// match the Java package exactly for the lookup to succeed.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/OnlinePayments/config/LifecycleType", typeof(LifecycleType));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal LifecycleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
