/*
 * Binds the Java class mfffff/owwoww, a Wwwwow on the managed side, with three static int fields,
 * two static int methods, a constructor and a string method that takes a string and a char. Fields
 * and static methods are read, written and called through _members on every use. The string method
 * calls Java from managed code, and a managed override of it is reachable from Java through the
 * handler, the delegate and the n_ callback. Construction binds the new Java object to the peer
 * before its Java constructor runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff
{
    /// <summary>
    /// The Java class path given here is what _members later uses to find the class.
    /// </summary>
    [global::Android.Runtime.Register ("mfffff/owwoww", DoNotGenerateAcw=true)]
    public class Owwoww : global::Mfffff.Wwwwow {

        [Register ("b0417ЗЗЗ0417З")]
        public static unsafe int B0417ЗЗЗ0417З {
            get {
                const string __id = "b0417ЗЗЗ0417З.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0417ЗЗЗ0417З.I";

                try {
                    // A write takes effect in Java immediately; no managed copy is kept.
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bЗ0417ЗЗ0417З")]
        public static unsafe int BЗ0417ЗЗ0417З {
            get {
                const string __id = "bЗ0417ЗЗ0417З.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗ0417ЗЗ0417З.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same pattern as the two fields above, with its own id string.
        /// </summary>
        [Register ("bЗЗЗЗ0417З")]
        public static unsafe int BЗЗЗЗ0417З {
            get {
                const string __id = "bЗЗЗЗ0417З.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bЗЗЗЗ0417З.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// _members ties this type to mfffff/owwoww and resolves every id below within that class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/owwoww", typeof (Owwoww));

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
        /// Gives the base peer code the JNI class handle, so it can check whether an object's Java
        /// class is exactly this one.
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
        /// For wrapping Java objects that already exist, with ownership set by transfer.
        /// </summary>
        protected Owwoww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Owwoww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        // Returns without creating anything when a handle is already present.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Uses the runtime type, so a subclass's Java object is created for subclasses.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
        }

        /// <summary>
        /// Filled in lazily by the getter below and then reused.
        /// </summary>
        static Delegate cb_b0420Р04200420Р0420_Ljava_lang_String_C;
#pragma warning disable 0169
        static Delegate GetB0420Р04200420Р0420_Ljava_lang_String_CHandler ()
        {
            if (cb_b0420Р04200420Р0420_Ljava_lang_String_C == null)
                cb_b0420Р04200420Р0420_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0420Р04200420Р0420_Ljava_lang_String_C);
            return cb_b0420Р04200420Р0420_Ljava_lang_String_C;
        }

        static IntPtr n_B0420Р04200420Р0420_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            // Borrows the Java this reference to find the managed peer, without taking it over.
            global::Mfffff.Owwoww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Owwoww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java string reference returned to the caller.
            IntPtr __ret = JNIEnv.NewString (__this.B0420Р04200420Р0420 (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        [Register ("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0420Р04200420Р0420_Ljava_lang_String_CHandler")]
        public override unsafe string B0420Р04200420Р0420 (string p0, char p1)
        {
            // Converts the .NET string to a Java string reference that lives until the finally
            // block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // Virtual or non-virtual dispatch is chosen by comparing this object's type with
                // Owwoww.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0420Р04200420Р0420.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the argument reference on every path.
                JNIEnv.DeleteLocalRef (native_p0);

            }
        }

        [Register ("b04320432вввв", "()I", "")]
        public static unsafe int B04320432вввв ()
        {
            try {
                    // No arguments, int result, matching ()I.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("b04320432вввв.()I", null);
                    return __rm;
            } finally {
            }
        }

        [Register ("bвв0432ввв", "()I", "")]
        public static unsafe int Bвв0432ввв ()
        {
            try {
                    // Each call crosses into Java, so callers that need the value more than once
                    // can keep it.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("bвв0432ввв.()I", null);
                    return __rm;
            } finally {
            }
        }

    }
}
