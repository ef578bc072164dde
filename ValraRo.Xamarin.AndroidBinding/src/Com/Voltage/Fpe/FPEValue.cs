/*
 * Wraps a Java format-preserving encrypted value so managed code can hold and pass it; no methods
 * are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Voltage.Fpe
{
    /// <summary>
    /// Managed peer for the Java class FPEValue, a format-preserving encrypted value.
    /// </summary>
    [global::Android.Runtime.Register("com/voltage/fpe/FPEValue", DoNotGenerateAcw = true)]
    public class FPEValue : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/voltage/fpe/FPEValue", typeof(FPEValue));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; managed code gets instances this way and not through a
        /// public constructor.
        /// </summary>
        protected FPEValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
