/*
 * Wraps a Java authorization-token object so managed code can hold it and hand it back to Java; no
 * members are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Models
{
    /// <summary>
    /// Managed peer for the Java class AuthorizationToken, an authorization token.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/models/AuthorizationToken", DoNotGenerateAcw = true)]
    public class AuthorizationToken : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/models/AuthorizationToken", typeof(AuthorizationToken));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Returning this type's _members makes the base class use the AuthorizationToken JNI class
        /// for its lookups, not that of Java.Lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected AuthorizationToken(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
