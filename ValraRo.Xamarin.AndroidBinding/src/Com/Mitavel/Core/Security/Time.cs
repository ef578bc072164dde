/*
 * Wraps a Java time-source object for managed code, binding only the type and the constructor the
 * runtime needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Security
{
    /// <summary>
    /// Managed peer for the Java class Time, the time source of the keystore services.
    /// </summary>
    [global::Android.Runtime.Register("com/mitavel/core/security/Time", DoNotGenerateAcw = true)]
    public class Time : global::Java.Lang.Object
    {
        /// <summary>
        /// The JNI path uses slashes, as in com/mitavel/core/security/Time, which is the form JNI
        /// lookups take rather than the dotted Java name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/security/Time", typeof(Time));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected Time(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
