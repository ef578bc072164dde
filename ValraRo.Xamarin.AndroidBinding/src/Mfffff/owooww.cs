/*
 * Binds the Java class mfffff/owooww, a Wwwwow on the managed side: four static int fields, one
 * static int method, a constructor, and a string method taking a string and a char. Each member
 * turns its .NET call into one JNI operation looked up in _members by name and signature. The
 * static fields live only in Java, and the properties read or write them on every access. For the
 * string method, Java-to-managed calls enter through n_B0420Р04200420Р0420_Ljava_lang_String_C,
 * and managed-to-Java calls go through B0420Р04200420Р0420.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff
{
    /// <summary>
    /// Binds by Java class name, so the namespace and class name on the Java side must stay as
    /// written.
    /// </summary>
    [global::Android.Runtime.Register ("mfffff/owooww", DoNotGenerateAcw=true)]
    public class Owooww : global::Mfffff.Wwwwow {

        [Register ("b04170417ЗЗЗ0417")]
        public static unsafe int B04170417ЗЗЗ0417 {
            get {
                const string __id = "b04170417ЗЗЗ0417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b04170417ЗЗЗ0417.I";

                try {
                    // Setting the property changes the Java static field for every object and
                    // thread that reads it.
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("b0417З0417ЗЗ0417")]
        public static unsafe int B0417З0417ЗЗ0417 {
            get {
                const string __id = "b0417З0417ЗЗ0417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0417З0417ЗЗ0417.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗ04170417ЗЗ0417")]
        public static unsafe int BЗ04170417ЗЗ0417 {
            get {
                const string __id = "bЗ04170417ЗЗ0417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗ04170417ЗЗ0417.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗЗ0417ЗЗ0417")]
        public static unsafe int BЗЗ0417ЗЗ0417 {
            get {
                const string __id = "bЗЗ0417ЗЗ0417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗЗ0417ЗЗ0417.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Keyed by the Java name mfffff/owooww; member ids are looked up within that class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/owooww", typeof (Owooww));

        /// <summary>
        /// Returns the JNI class reference that _members holds, not a new reference.
        /// </summary>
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
        /// Shares its handle with class_ref, so both refer to the same Java class reference.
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
        /// Wrapping constructor: it attaches to an existing Java object instead of creating one.
        /// </summary>
        protected Owooww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Owooww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        // The base call leaves Handle zero unless a peer was attached during it, so this check
        // decides whether to create a Java object.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Java objects arrive as JNI local references; this peer keeps its own reference, so
            // it stays valid after the current native frame ends.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
        }

        /// <summary>
        /// Static, so one delegate serves every instance and every overriding subclass.
        /// </summary>
        static Delegate cb_b0420Р04200420Р0420_Ljava_lang_String_C;
#pragma warning disable 0169
        static Delegate GetB0420Р04200420Р0420_Ljava_lang_String_CHandler ()
        {
            // The cast to Func fixes the delegate's parameter list so it matches the native
            // method's JNI arguments.
            if (cb_b0420Р04200420Р0420_Ljava_lang_String_C == null)
                cb_b0420Р04200420Р0420_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0420Р04200420Р0420_Ljava_lang_String_C);
            return cb_b0420Р04200420Р0420_Ljava_lang_String_C;
        }

        static IntPtr n_B0420Р04200420Р0420_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            // Looks up the managed object that stands for native__this; the string method is then
            // called on it.
            global::Mfffff.Owooww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Owooww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The string comes back to Java as a freshly created Java string.
            IntPtr __ret = JNIEnv.NewString (__this.B0420Р04200420Р0420 (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The JNI signature string here must match the Java method exactly; both the n_ callback
        /// and the invoke below depend on it.
        /// </summary>
        [Register ("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0420Р04200420Р0420_Ljava_lang_String_CHandler")]
        public override unsafe string B0420Р04200420Р0420 (string p0, char p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The argument block holds only the string reference and the char, with no managed
                // objects.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0420Р04200420Р0420.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
                // Converts and frees the result in one step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees only the argument reference this method created; the result is freed by
                // GetString above.
                JNIEnv.DeleteLocalRef (native_p0);

            }
        }

        [Register ("b04320432в0432вв", "()I", "")]
        public static unsafe int B04320432в0432вв ()
        {
            try {
                    // Static call with no arguments; the Java int is returned as it is.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("b04320432в0432вв.()I", null);
                    return __rm;
            } finally {
            }
        }

    }
}
