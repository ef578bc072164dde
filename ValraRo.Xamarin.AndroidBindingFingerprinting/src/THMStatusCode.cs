/*
 * Binds the Java status enum as a sealed Java.Lang.Enum subclass, so each status reaches managed
 * code as a wrapped Java constant.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefender
{
    /// <summary>
    /// Managed peer for the Java enum THMStatusCode, the status a profiling result carries.
    /// </summary>
    [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/THMStatusCode", DoNotGenerateAcw = true)]
    public sealed class THMStatusCode : global::Java.Lang.Enum
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/threatmetrix/TrustDefender/THMStatusCode", typeof(THMStatusCode));

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal and sealed, so outside this assembly instances arise only when the runtime
        /// wraps a Java enum constant.
        /// </summary>
        internal THMStatusCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
