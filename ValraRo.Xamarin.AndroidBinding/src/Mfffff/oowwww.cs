/*
 * Binds the Java class mfffff/oowwww, another Wwwwow on the managed side, with four static int
 * fields, one static int method and one string method that takes a string and a char. _members
 * resolves every member from the name-and-signature strings written into each call. Construction
 * first binds a Java object to the managed peer and then runs its Java constructor. The string
 * method goes from managed code to Java through InvokeVirtualObjectMethod, and from Java back to
 * managed overrides through the handler, the delegate and the n_ callback.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff
{
    /// <summary>
    /// Oowwww shares the Wwwwow base type but is bound to its own Java class, mfffff/oowwww.
    /// </summary>
    [global::Android.Runtime.Register ("mfffff/oowwww", DoNotGenerateAcw=true)]
    public class Oowwww : global::Mfffff.Wwwwow {

        [Register ("b0430043004300430а0430")]
        public static unsafe int B0430043004300430а0430 {
            get {
                // The four field properties differ only in their id strings, and each string names
                // one Java static int field.
                const string __id = "b0430043004300430а0430.I";

                try {
                    // GetInt32Value returns the Java int as it is, and no range check is needed
                    // because both sides are 32-bit signed.
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0430043004300430а0430.I";

                try {
                    // A write here is seen at once by Java code reading the same static field and
                    // by every managed reader.
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bа0430аа04300430")]
        public static unsafe int Bа0430аа04300430 {
            get {
                const string __id = "bа0430аа04300430.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bа0430аа04300430.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("bаааа04300430")]
        public static unsafe int Bаааа04300430 {
            get {
                const string __id = "bаааа04300430.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "bаааа04300430.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("b0430ааа04300430")]
        public static unsafe int B0430ааа04300430 {
            get {
                const string __id = "b0430ааа04300430.I";

                try {
                    var __rm = _members.StaticFields.GetInt32Value (__id);
                    return __rm;
                } finally {
                }
            }
            set {
                const string __id = "b0430ааа04300430.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Being static readonly, it is created once, when the type is first initialised, and then
        /// shared by all members.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/oowwww", typeof (Oowwww));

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
        /// Returns the same JNI class handle as class_ref, since both come from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ManagedPeerType is the typeof(Oowwww) given to _members, so only objects of exactly this
        /// type count as the declaring type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Managed subclasses' own wrapping constructors pass the Java handle on through this one.
        /// </summary>
        protected Oowwww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe Oowwww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        // Skips creation when a handle is already set, so one managed peer never gets two Java
        // objects.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // The handle is attached to this peer before the ()V constructor runs, so the peer
            // already refers to the object while it is being initialised.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
        }

        /// <summary>
        /// Holds the delegate Java calls for this method once a managed override is registered.
        /// </summary>
        static Delegate cb_b0420Р04200420Р0420_Ljava_lang_String_C;
#pragma warning disable 0169
        static Delegate GetB0420Р04200420Р0420_Ljava_lang_String_CHandler ()
        {
            // Made only on first use, so types without overrides never build the delegate.
            if (cb_b0420Р04200420Р0420_Ljava_lang_String_C == null)
                cb_b0420Р04200420Р0420_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0420Р04200420Р0420_Ljava_lang_String_C);
            return cb_b0420Р04200420Р0420_Ljava_lang_String_C;
        }

        static IntPtr n_B0420Р04200420Р0420_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            // GetObject finds or creates the managed peer for the Java object, and a subclass
            // instance comes back as that subclass, so its override is the one called below.
            global::Mfffff.Oowwww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Oowwww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The .NET result is turned into a new Java string, and its local reference is what
            // Java receives.
            IntPtr __ret = JNIEnv.NewString (__this.B0420Р04200420Р0420 (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The char p1 travels as one UTF-16 code unit, which is also how a Java char is stored.
        /// </summary>
        [Register ("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0420Р04200420Р0420_Ljava_lang_String_CHandler")]
        public override unsafe string B0420Р04200420Р0420 (string p0, char p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two argument slots, matching the two parameters in the signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0420Р04200420Р0420.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
                // The returned reference is copied into a .NET string and then released.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether the Java call returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);

            }
        }

        [Register ("bР042004200420Р0420", "()I", "")]
        public static unsafe int BР042004200420Р0420 ()
        {
            try {
                    // Passes null for the arguments because the signature takes none.
                    var __rm = _members.StaticMethods.InvokeInt32Method ("bР042004200420Р0420.()I", null);
                    return __rm;
            } finally {
            }
        }

    }
}
