/*
 * Binds the sealed Java class mfffff/owowww, a Wowwww on the managed side: four static int fields,
 * two static int methods and four instance methods taking or returning int or boolean. The
 * instance methods override base members and call Java with InvokeAbstract* methods, which
 * dispatch on the Java object with no check on the managed type. Their Register attributes name no
 * handler, so Java has no route back into managed code for them. All calls and field accesses go
 * through _members with their name-and-signature ids.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff
{
    /// <summary>
    /// Sealed: no managed subclass can exist, so calls never need to tell this type apart from a
    /// subclass.
    /// </summary>
    [global::Android.Runtime.Register ("mfffff/owowww", DoNotGenerateAcw=true)]
    public sealed class Owowww : global::Mfffff.Wowwww {

        [Register ("b043004300430а04300430")]
        public static unsafe int B043004300430а04300430 {
            get {
                // The id pairs the Java field name with the JNI int signature I.
                const string __id = "b043004300430а04300430.I";

                try {
                    // A JNI read made on every get; nothing is cached between calls.
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b043004300430а04300430.I";

                try {
                    // The write goes straight into the Java static field.
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bа04300430а04300430")]
        public static unsafe int Bа04300430а04300430 {
            get {
                const string __id = "bа04300430а04300430.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bа04300430а04300430.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bааа043004300430")]
        public static unsafe int Bааа043004300430 {
            get {
                const string __id = "bааа043004300430.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bааа043004300430.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("b0430аа043004300430")]
        public static unsafe int B0430аа043004300430 {
            get {
                const string __id = "b0430аа043004300430.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0430аа043004300430.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// One table for this class, used by every member below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/owowww", typeof (Owowww));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal rather than protected, because a sealed class has no subclasses to pass handles
        /// through.
        /// </summary>
        internal Owowww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Owowww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        // Returns early when a Java object is already attached, so the ()V constructor runs only
        // for objects made here.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // The Java object is created and attached first, and then its Java constructor runs.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
        }

        /// <summary>
        /// An empty third Register argument means no handler is registered, so Java calls to this
        /// method stay in Java.
        /// </summary>
        [Register ("b0420Р0420РР0420", "()I", "")]
        public override unsafe int B0420Р0420РР0420 ()
        {
            try {
                    // The abstract form calls through the Java object's own method table, so the
                    // Java implementation for its runtime class runs.
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("b0420Р0420РР0420.()I", this, null);
                    return __rm;
            } finally {
            }
        }

        /// <summary>
        /// The signature (I)Z takes one int and returns a Java boolean, which arrives here as a
        /// .NET bool.
        /// </summary>
        [Register ("b0420РР0420Р0420", "(I)Z", "")]
        public override unsafe bool B0420РР0420Р0420 (int p0)
        {
            try {
                // One slot for the single int argument, on the stack for this call only.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("b0420РР0420Р0420.(I)Z", this, __args);
                    return __rm;
            } finally {
            }
        }

        [Register ("b0420РРР04200420", "()I", "")]
        public static unsafe int B0420РРР04200420 ()
        {
            try {
                    // Static, so no instance is involved and the Java static int is returned as it
                    // is.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("b0420РРР04200420.()I", null);
                    return __rm;
            } finally {
            }
        }

        /// <summary>
        /// The int is passed through unchanged and the Java method's int result is returned.
        /// </summary>
        [Register ("bР04200420РР0420", "(I)I", "")]
        public override unsafe int BР04200420РР0420 (int p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("bР04200420РР0420.(I)I", this, __args);
                    return __rm;
            } finally {
            }
        }

        [Register ("bР0420Р0420Р0420", "(I)I", "")]
        public override unsafe int BР0420Р0420Р0420 (int p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("bР0420Р0420Р0420.(I)I", this, __args);
                    return __rm;
            } finally {
            }
        }

        [Register ("bР0420РР04200420", "()I", "")]
        public static unsafe int BР0420РР04200420 ()
        {
            try {
                    // Another static no-argument int method; the Java result is returned as it is.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("bР0420РР04200420.()I", null);
                    return __rm;
            } finally {
            }
        }

    }
}
