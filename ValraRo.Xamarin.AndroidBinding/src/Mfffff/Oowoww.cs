/*
 * Gives .NET code access to the Java class mfffff/oowoww: four static int fields, one static int
 * method, a no-argument constructor and one overridable method that takes a string and two chars
 * and returns a string. Every member reads, writes or calls the Java side through the shared
 * _members table, using a string made of the member name and its JNI signature, and no value is
 * kept in managed code. The string method works both ways: the managed method calls into Java, and
 * the n_ callback lets Java reach a managed subclass's override of it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java wrapper for this type, because it
    /// binds the existing Java class mfffff/oowoww by name.
    /// </summary>
    [global::Android.Runtime.Register ("mfffff/oowoww", DoNotGenerateAcw=true)]
    public class Oowoww : global::Mfffff.Wwowww {

        [Register ("b041704170417З0417З")]
        public static unsafe int B041704170417З0417З {
            get {
                // The text after the dot is the JNI type signature, so "I" selects a Java int
                // field; the name part must match the Java field exactly, or the lookup fails when
                // first used.
                const string __id = "b041704170417З0417З.I";

                try {
                    // Each get is a fresh JNI read, so two reads can differ if Java code writes
                    // the field between them.
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b041704170417З0417З.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗЗЗ04170417З")]
        public static unsafe int BЗЗЗ04170417З {
            get {
                const string __id = "bЗЗЗ04170417З.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗЗЗ04170417З.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗ0417З04170417З")]
        public static unsafe int BЗ0417З04170417З {
            get {
                const string __id = "bЗ0417З04170417З.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗ0417З04170417З.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("b0417ЗЗ04170417З")]
        public static unsafe int B0417ЗЗ04170417З {
            get {
                const string __id = "b0417ЗЗ04170417З.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0417ЗЗ04170417З.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// One static table serves every member of this class, both static and instance, as the
        /// lookup for the Java class and its fields and methods.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/oowoww", typeof (Oowoww));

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

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base peer code which Java class and .NET type
        /// this binding declares, so calls made on a managed subclass can be told apart from calls
        /// on this exact type.
        /// </summary>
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
        /// Used when wrapping a Java object that already exists; transfer states whether the new
        /// wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected Oowoww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Oowoww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        // A nonzero Handle means a Java object is already bound to this peer, so creating a second
        // one here would leave the two out of step.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // GetType() rather than typeof(Oowoww) lets a managed subclass get a Java object of
            // its own type; SetHandle takes the reference before FinishCreateInstance runs the ()V
            // constructor, so the peer already holds the object being built.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
        }

        /// <summary>
        /// Holds the callback delegate once it has been made, so every later registration reuses
        /// the same one.
        /// </summary>
        static Delegate cb_b0420042004200420Р0420_Ljava_lang_String_CC;
#pragma warning disable 0169
        static Delegate GetB0420042004200420Р0420_Ljava_lang_String_CCHandler ()
        {
            // This getter is named by the third Register argument below; when a managed subclass
            // overrides the string method, the runtime asks it for the native entry point that
            // Java will call.
            if (cb_b0420042004200420Р0420_Ljava_lang_String_CC == null)
                cb_b0420042004200420Р0420_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B0420042004200420Р0420_Ljava_lang_String_CC);
            return cb_b0420042004200420Р0420_Ljava_lang_String_CC;
        }

        static IntPtr n_B0420042004200420Р0420_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
        {
            // DoNotTransfer only borrows the incoming references, because the caller's local
            // references stay owned by JNI for the length of the call.
            global::Mfffff.Oowoww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Oowoww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calling the public virtual method reaches a managed override if there is one; the
            // result goes back to Java as a new local string reference.
            IntPtr __ret = JNIEnv.NewString (__this.B0420042004200420Р0420 (p0, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        [Register ("b0420042004200420Р0420", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0420042004200420Р0420_Ljava_lang_String_CCHandler")]
        public override unsafe string B0420042004200420Р0420 (string p0, char p1, char p2)
        {
            // The Java copy of p0 is made before the try, so the finally block can always delete
            // it, even when the Java method throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Three slots in the order of the signature (String, char, char); a wrong order or
                // count would hand mismatched values to Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0420042004200420Р0420.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString free the returned Java string once it has been
                // copied into a .NET string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);

            }
        }

        [Register ("bв04320432ввв", "()I", "")]
        public static unsafe int Bв04320432ввв ()
        {
            try {
                    var __rm = _members.StaticMethods.InvokeInt32Method ("bв04320432ввв.()I", null);
                    return __rm;
            } finally {
            }
        }

    }
}
