/*
 * Wraps the Java checkout request object for managed code. It is separate from the POPS.Xam
 * CheckoutRequest, which is a plain managed class with ProductType, UserId and Order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
    /// <summary>
    /// Managed peer for the Java class CheckoutRequest, the request that starts a checkout.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/CheckoutRequest", DoNotGenerateAcw = true)]
    public class CheckoutRequest : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/OnlinePayments/models/CheckoutRequest", typeof(CheckoutRequest));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Protected and fed only by the runtime or subclasses, so a managed CheckoutRequest here
        /// always stands for an existing Java object.
        /// </summary>
        protected CheckoutRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
