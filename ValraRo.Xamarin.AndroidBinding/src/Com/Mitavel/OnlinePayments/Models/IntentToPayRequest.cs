/*
 * Wraps the Java intent-to-pay request object. It differs from the POPS.Xam IntentToPayRequest,
 * which is a managed class carrying the transaction, card, order and user ids and the FSA flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
    /// <summary>
    /// Managed peer for the Java class IntentToPayRequest, the request that saves an intent to pay.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/IntentToPayRequest", DoNotGenerateAcw = true)]
    public class IntentToPayRequest : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/OnlinePayments/models/IntentToPayRequest", typeof(IntentToPayRequest));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this when a Java request object reaches managed code; transfer tells it
        /// how to treat the JNI reference.
        /// </summary>
        protected IntentToPayRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
