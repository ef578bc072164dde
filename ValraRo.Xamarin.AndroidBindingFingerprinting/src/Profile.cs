/*
 * Binds the Java Profile class to a managed peer type. Its members are resolved through one shared
 * XAPeerMembers instance keyed by the Java class name. The public constructor creates a new Java
 * object by calling its no-argument constructor. The protected constructor wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Threatmetrix.TrustDefender
{
    [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/Profile", DoNotGenerateAcw = true)]
    public partial class Profile : global::Java.Lang.Object
    {
        /// <summary>
        /// The new modifier hides the inherited class_ref; this one returns the Profile class
        /// reference.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/threatmetrix/TrustDefender/Profile", typeof(Profile));

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected Profile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Profile() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached during construction, a second Java object is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance and FinishCreateInstance must bracket SetHandle. The local
            // reference from the start step is handed over to this wrapper.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }
    }
}
