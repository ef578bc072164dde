/*
 * Wraps a Java key-service request object so managed code can carry it, binding the type alone and
 * no methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
    /// <summary>
    /// Managed peer for the Java class TVMRequest, a request to the key service.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/core/models/TVMRequest", DoNotGenerateAcw = true)]
    public class TVMRequest : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/models/TVMRequest", typeof(TVMRequest));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Here the managed type is TVMRequest itself, so a managed subclass can be told apart from
        /// a plain wrapped instance.
        /// </summary>
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected TVMRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
