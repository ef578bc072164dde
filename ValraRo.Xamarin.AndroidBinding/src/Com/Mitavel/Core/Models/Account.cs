using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
    /// <summary>
    /// Managed peer for the Java class Account, the card account the store holds; the base of CardContent.CardItem.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/core/models/Account", DoNotGenerateAcw = true)]
    public class Account : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/models/Account", typeof(Account));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected Account(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
