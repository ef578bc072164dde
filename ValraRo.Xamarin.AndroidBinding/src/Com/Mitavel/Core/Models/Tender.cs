/*
 * Wraps a Java tender object for managed code; only the type mapping and the runtime constructor
 * are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
    /// <summary>
    /// Managed peer for the Java class Tender, a tender type.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/core/models/Tender", DoNotGenerateAcw = true)]
    public class Tender : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/models/Tender", typeof(Tender));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Passing transfer straight to the base lets Java.Lang.Object keep or release the JNI
        /// reference as that value directs.
        /// </summary>
        protected Tender(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
