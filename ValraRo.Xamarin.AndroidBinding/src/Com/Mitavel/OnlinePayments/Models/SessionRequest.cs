/*
 * Wraps the Java session request object for managed code. It is separate from the POPS.Xam
 * SessionRequest, which is a managed class holding ProductType and UserId.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
    /// <summary>
    /// Managed peer for the Java class SessionRequest, the request that opens a payment session.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/SessionRequest", DoNotGenerateAcw = true)]
    public class SessionRequest : global::Java.Lang.Object
    {
        /// <summary>
        /// The slash-separated JNI path keeps the package's mixed case; the cached lookup fails at
        /// first use if it differs from the Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/OnlinePayments/models/SessionRequest", typeof(SessionRequest));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected SessionRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
