/*
 * Binds an abstract Java class and exposes one Java method, if, as ApplyControl, which hands its
 * int and bool arguments to Java through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Threatmetrix.TrustDefender.Internal
{
    /// <summary>
    /// Managed peer for the Java base class of TagList, which is told when a control changes.
    /// </summary>
    [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/internal/ControlObserver", DoNotGenerateAcw = true)]
    public abstract class ControlObserver : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/threatmetrix/TrustDefender/internal/ControlObserver", typeof(ControlObserver));

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected ControlObserver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The empty connector means Java calls to if do not reach a C# override of ApplyControl;
        /// an override changes only managed callers.
        /// </summary>
        [global::Android.Runtime.Register("if", "(IZ)V", "")]
        public virtual unsafe void ApplyControl(int i, bool b)
        {
            const string __id = "if.(IZ)V";
            // Two argument slots on the stack, in (IZ) order: ApplyControl(3, true) puts 3 in slot
            // 0 and true in slot 1. The name.signature key lets _members cache the method ID after
            // its first lookup.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(i);
            __args[1] = new JniArgumentValue(b);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }
}
