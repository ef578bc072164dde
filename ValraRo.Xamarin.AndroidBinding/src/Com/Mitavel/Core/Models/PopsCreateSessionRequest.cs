/*
 * Wraps the Java session-creation request for managed code, binding only the type so a request
 * object can be held and handed between managed and Java code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
    /// <summary>
    /// Managed peer for the Java class PopsCreateSessionRequest, the request that creates a session.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/core/models/PopsCreateSessionRequest", DoNotGenerateAcw = true)]
    public class PopsCreateSessionRequest : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/models/PopsCreateSessionRequest", typeof(PopsCreateSessionRequest));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Protected, so managed code cannot create one with new; instances come from the runtime
        /// wrapping a Java object, or from subclasses.
        /// </summary>
        protected PopsCreateSessionRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
