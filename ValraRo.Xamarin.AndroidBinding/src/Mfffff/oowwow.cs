/*
 * Binds the Java class mfffff/oowwow, which is a Wwwwow on the managed side. It exposes four
 * static int fields, two static int methods with no parameters, and one string method that takes a
 * string and a char. The field accessors and static calls go straight to Java through _members and
 * keep no state of their own. When a managed subclass overrides the string method, Java reaches
 * that override through the handler getter, the cached delegate and the n_ callback, in that
 * order; the managed method itself calls the Java implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff
{
    /// <summary>
    /// The Register name ties this type to the Java class path mfffff/oowwow, and it must match
    /// that path for the class to be found.
    /// </summary>
    [global::Android.Runtime.Register ("mfffff/oowwow", DoNotGenerateAcw=true)]
    public class Oowwow : global::Mfffff.Wwwwow {

        [Register ("b0417З0417041704170417")]
        public static unsafe int B0417З0417041704170417 {
            get {
                // The getter and setter use the same id, so renaming the Java field means changing
                // both strings together.
                const string __id = "b0417З0417041704170417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0417З0417041704170417.I";

                try {
                    // SetValue writes through JNI at once, and value keeps its 32-bit range,
                    // because a Java int and a .NET int are the same size.
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗЗ0417041704170417")]
        public static unsafe int BЗЗ0417041704170417 {
            get {
                const string __id = "bЗЗ0417041704170417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗЗ0417041704170417.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗ04170417041704170417")]
        public static unsafe int BЗ04170417041704170417 {
            get {
                const string __id = "bЗ04170417041704170417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗ04170417041704170417.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("b04170417З041704170417")]
        public static unsafe int B04170417З041704170417 {
            get {
                const string __id = "b04170417З041704170417.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b04170417З041704170417.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// XAPeerMembers gets both the Java class name and typeof(Oowwow) so it can map one onto
        /// the other; every field, constructor and method call below is resolved through this one
        /// instance.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/oowwow", typeof (Oowwow));

        /// <summary>
        /// Gives code in this assembly the raw JNI class handle that _members holds, for calls that
        /// need the Java class itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding JniPeerMembers points the inherited peer code at this class's table instead
        /// of the base class's, so lookups are made on mfffff/oowwow.
        /// </summary>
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
        /// Protected, so subclasses can pass an existing Java handle up the chain when the runtime
        /// wraps an object.
        /// </summary>
        protected Oowwow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Oowwow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        // The early return covers the case where Java created the object first and this managed
        // peer is being built to match it.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Three steps in a fixed order: make the Java object for the actual runtime type, hand
            // its local reference to this peer to keep, then run the Java ()V constructor on it.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
        }

        /// <summary>
        /// Starts as null and is filled by the first call to the handler getter below.
        /// </summary>
        static Delegate cb_b0420Р04200420Р0420_Ljava_lang_String_C;
#pragma warning disable 0169
        static Delegate GetB0420Р04200420Р0420_Ljava_lang_String_CHandler ()
        {
            // The Func lists the JNIEnv pointer, the Java this, the string reference and the char,
            // and returns a string reference: the two leading JNI arguments followed by
            // (Ljava/lang/String;C)Ljava/lang/String;.
            if (cb_b0420Р04200420Р0420_Ljava_lang_String_C == null)
                cb_b0420Р04200420Р0420_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0420Р04200420Р0420_Ljava_lang_String_C);
            return cb_b0420Р04200420Р0420_Ljava_lang_String_C;
        }

        static IntPtr n_B0420Р04200420Р0420_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            global::Mfffff.Oowwow __this = global::Java.Lang.Object.GetObject<global::Mfffff.Oowwow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java string arrives as a reference, so it is copied into a .NET string before the
            // managed method sees it.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.B0420Р04200420Р0420 (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The third argument names the handler getter, which is how a managed subclass's override
        /// becomes reachable from Java callers.
        /// </summary>
        [Register ("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0420Р04200420Р0420_Ljava_lang_String_CHandler")]
        public override unsafe string B0420Р04200420Р0420 (string p0, char p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // stackalloc keeps the argument block on the stack for this call only; it holds
                // the string reference first and then the char.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // The Java method is called virtually when this object's type is exactly Oowwow
                // and non-virtually otherwise, so a managed override that calls this base method
                // does not loop back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0420Р04200420Р0420.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the argument's local reference means repeated calls do not pile up
                // local references.
                JNIEnv.DeleteLocalRef (native_p0);

            }
        }

        [Register ("b04320432вв0432в", "()I", "")]
        public static unsafe int B04320432вв0432в ()
        {
            try {
                    // Each call goes into Java and runs the static method again, and the result is
                    // not stored.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("b04320432вв0432в.()I", null);
                    return __rm;
            } finally {
            }
        }

        [Register ("bвв0432в0432в", "()I", "")]
        public static unsafe int Bвв0432в0432в ()
        {
            try {
                    var __rm = _members.StaticMethods.InvokeInt32Method ("bвв0432в0432в.()I", null);
                    return __rm;
            } finally {
            }
        }

    }
}
