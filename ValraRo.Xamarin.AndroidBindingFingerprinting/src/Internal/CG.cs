/*
 * Binds the Java class CG and its nested class O as two separate peers, each with its own JNI name
 * and cached lookups. O is nested in C# only and does not derive from CG.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefender.Internal
{
    /// <summary>
    /// Managed peer for the Java class CG; only its nested class O is used.
    /// </summary>
    [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/internal/CG", DoNotGenerateAcw = true)]
    public class CG : global::Java.Lang.Object
    {
        /// <summary>
        /// class_ref is a property evaluated when read, so it may sit above _members: the static
        /// readonly field is set by then. A static field initialized here from _members would see
        /// null.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/threatmetrix/TrustDefender/internal/CG", typeof(CG));

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected CG(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Managed peer for CG$O, the location probe that FingerprintProbe returns.
        /// </summary>
        [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/internal/CG$O", DoNotGenerateAcw = true)]
        public class O : global::Java.Lang.Object
        {
            internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Inside O, the name _members resolves to this field, not CG's, so O's class_ref and
            /// overrides use the CG$O class; $ is how JNI names a nested class.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/threatmetrix/TrustDefender/internal/CG$O", typeof(O));

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            protected O(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
