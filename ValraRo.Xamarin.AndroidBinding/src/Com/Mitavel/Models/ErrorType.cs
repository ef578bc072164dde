/*
 * Binds a Java enum as a sealed subclass of Java.Lang.Enum, so each error kind reaches managed
 * code as a wrapped Java enum constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Models
{
    /// <summary>
    /// Managed peer for the Java enum of error kinds.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/models/ErrorType", DoNotGenerateAcw = true)]
    public sealed class ErrorType : global::Java.Lang.Enum
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/models/ErrorType", typeof(ErrorType));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal, so code outside this assembly cannot call it; instances come from the runtime
        /// wrapping Java constants.
        /// </summary>
        internal ErrorType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
