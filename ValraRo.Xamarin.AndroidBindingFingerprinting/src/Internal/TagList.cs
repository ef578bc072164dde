/*
 * Binds a Java class derived from ControlObserver. It is built from a list of strings, and its
 * ApplyControl override forwards an int and a flag to the Java method "if". The constructor turns
 * the managed list into a Java list for the Java constructor, then creates and binds the Java
 * object in two steps.
 */
namespace Com.Threatmetrix.TrustDefender.Internal;

using System;
using System.Collections.Generic;

using Java.Interop;

using Android.Runtime;

[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/TL", DoNotGenerateAcw=true)]
public class TagList : ControlObserver
{
    internal static new IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    protected TagList (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    [Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
    public unsafe TagList (IList<string> sigConfigFeatures)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string __id = "(Ljava/util/List;)V";
        // A preset handle means the runtime is already wrapping a Java instance, so no new one is
        // built.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        // The managed strings are copied into a Java list held by a local reference for the length
        // of the constructor call.
        IntPtr native_features = JavaList<string>.ToLocalJniHandle (sigConfigFeatures);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_features);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The same argument array goes to both creation steps, because finishing construction
            // needs the Java constructor's arguments.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        } finally {
            JNIEnv.DeleteLocalRef (native_features);
            // KeepAlive keeps the managed list reachable until the JNI calls above have finished.
            GC.KeepAlive (sigConfigFeatures);
        }
    }

    [Android.Runtime.Register ("if", "(IZ)V", "")]
    public sealed override unsafe void ApplyControl (int i, bool b)
    {
        const string __id = "if.(IZ)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (i);
        __args [1] = new JniArgumentValue (b);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/TL", typeof (TagList));
}
