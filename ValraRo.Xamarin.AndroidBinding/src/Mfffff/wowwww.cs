/*
 * Exposes the Java class mfffff/wowwww to C# as an abstract peer type, so managed code can read
 * and write its static fields, call its static methods and subclass it. All member access goes
 * through the one static _members table, which looks up JNI field and method IDs from the
 * "name.signature" strings. Calls run in both directions. Static members call out to Java. The
 * four abstract instance methods are reached from Java through the Get...Handler methods named in
 * their Register attributes, whose n_ callbacks find the managed peer and call the C# override.
 * WowwwwInvoker gives the type a concrete form whose overrides forward those methods back to Java.
 */
using System;
using Android.Runtime;

namespace Mfffff
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is generated for this type; it binds
    /// to the existing Java class named here.
    /// </summary>
    [Register("mfffff/wowwww", DoNotGenerateAcw = true)]
    public abstract class Wowwww : Java.Lang.Object
    {
        /// <summary>
        /// The third Register argument names the connector method below, which lets a C# override
        /// be called from Java. "()I" means the Java method takes no arguments and returns an int.
        /// </summary>
        [Register("b0420Р0420РР0420", "()I", "GetB0420Р0420РР0420Handler")]
        public abstract int B0420Р0420РР0420();

        /// <summary>
        /// Signature "(I)Z": takes one int and returns a boolean, which JNI marshals to a C# bool.
        /// </summary>
        [Register("b0420РР0420Р0420", "(I)Z", "GetB0420РР0420Р0420_IHandler")]
        public abstract bool B0420РР0420Р0420(int p0);

        [Register("bР04200420РР0420", "(I)I", "GetBР04200420РР0420_IHandler")]
        public abstract int BР04200420РР0420(int p0);

        [Register("bР0420Р0420Р0420", "(I)I", "GetBР0420Р0420Р0420_IHandler")]
        public abstract int BР0420Р0420Р0420(int p0);

        /// <summary>
        /// The lookup key is the field name plus ".I", the JNI descriptor for int, so the Java
        /// field must be an int or the lookup fails. Each get or set is a live JNI access, and no
        /// value is cached on the C# side.
        /// </summary>
        [Register("b04300430а0430а0430")]
        public static int B04300430а0430а0430
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("b04300430а0430а0430.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("b04300430а0430а0430.I", value);
            }
        }

        [Register("b0430а04300430а0430")]
        public static int B0430а04300430а0430
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("b0430а04300430а0430.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("b0430а04300430а0430.I", value);
            }
        }

        /// <summary>
        /// Object-valued static field with a getter only, so C# code cannot assign it. The
        /// ";"-terminated descriptor in the key names the field's Java type as mfffff/wowwww
        /// itself.
        /// </summary>
        [Register("b0430аа0430а0430")]
        public static Wowwww B0430аа0430а0430
        {
            get
            {
                // GetObjectValue returns a local reference; TransferLocalRef hands it to
                // GetObject, which wraps or reuses the managed peer and releases that reference.
                return Java.Lang.Object.GetObject<Wowwww>(_members.StaticFields.GetObjectValue("b0430аа0430а0430.Lmfffff/wowwww;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("bа043004300430а0430")]
        public static int Bа043004300430а0430
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("bа043004300430а0430.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("bа043004300430а0430.I", value);
            }
        }

        [Register("bа0430а0430а0430")]
        public static Wowwww Bа0430а0430а0430
        {
            get
            {
                return Java.Lang.Object.GetObject<Wowwww>(_members.StaticFields.GetObjectValue("bа0430а0430а0430.Lmfffff/wowwww;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("bаа04300430а0430")]
        public static int Bаа04300430а0430
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("bаа04300430а0430.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("bаа04300430а0430.I", value);
            }
        }

        [Register("bааа0430а0430")]
        public static Wowwww Bааа0430а0430
        {
            get
            {
                return Java.Lang.Object.GetObject<Wowwww>(_members.StaticFields.GetObjectValue("bааа0430а0430.Lmfffff/wowwww;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw jclass handle for mfffff/wowwww; "new" hides the inherited class_ref so code in this
        /// type resolves this class rather than java/lang/Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime uses this instance-level table for member lookups on objects of this type,
        /// and it points at the same static _members.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
        /// managed type this binding level stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this peer takes ownership
        /// of the incoming reference.
        /// </summary>
        protected Wowwww(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Wowwww() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a handle is already attached, so a second Java object is never
            // created for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets the runtime use the actual runtime type, which may be a
            // managed subclass, when it starts the Java object. The returned reference is local.
            Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be attached before FinishCreateInstance, which completes
            // construction against this peer, so the order Start, SetHandle, Finish must be kept.
            SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static Java call with no arguments; null is passed because the argument array is empty.
        /// </summary>
        [Register("b042004200420РР0420", "()I", "")]
        public static unsafe int B042004200420РР0420()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("b042004200420РР0420.()I", null);
            return __result;
        }

        [Register("b04200420Р0420Р0420", "()I", "")]
        public static unsafe int B04200420Р0420Р0420()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("b04200420Р0420Р0420.()I", null);
            return __result;
        }

        /// <summary>
        /// Cached delegate for the Java-to-C# path. It stays null until the first request.
        /// </summary>
        private static Delegate cb_b0420Р0420РР0420;
        /// <summary>
        /// Built once through JNINativeWrapper on first use and then reused for later registrations
        /// of this native method.
        /// </summary>
        private static Delegate GetB0420Р0420РР0420Handler()
        {
            if (cb_b0420Р0420РР0420 == null)
                cb_b0420Р0420РР0420 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_B0420Р0420РР0420);
            return cb_b0420Р0420РР0420;
        }

        /// <summary>
        /// Called from Java with the JNI environment and the Java "this". DoNotTransfer is used
        /// because the JNI call owns that reference. The call to the abstract method then runs
        /// whichever C# override the peer has.
        /// </summary>
        private static int n_B0420Р0420РР0420(IntPtr jnienv, IntPtr native__this)
        {
            Wowwww __this = GetObject<Wowwww>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.B0420Р0420РР0420();
        }

        private static Delegate cb_b0420РР0420Р0420_I;
        private static Delegate GetB0420РР0420Р0420_IHandler()
        {
            if (cb_b0420РР0420Р0420_I == null)
                cb_b0420РР0420Р0420_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_B0420РР0420Р0420_I);
            return cb_b0420РР0420Р0420_I;
        }

        /// <summary>
        /// Same path as the no-argument callback, with the int argument passed through unchanged.
        /// </summary>
        private static bool n_B0420РР0420Р0420_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Wowwww __this = GetObject<Wowwww>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.B0420РР0420Р0420(p0);
        }

        private static Delegate cb_bР04200420РР0420_I;
        private static Delegate GetBР04200420РР0420_IHandler()
        {
            if (cb_bР04200420РР0420_I == null)
                cb_bР04200420РР0420_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_BР04200420РР0420_I);
            return cb_bР04200420РР0420_I;
        }

        /// <summary>
        /// Identical pattern for the int-to-int method: resolve the peer, then call its override.
        /// </summary>
        private static int n_BР04200420РР0420_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Wowwww __this = GetObject<Wowwww>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BР04200420РР0420(p0);
        }

        private static Delegate cb_bР0420Р0420Р0420_I;
        private static Delegate GetBР0420Р0420Р0420_IHandler()
        {
            if (cb_bР0420Р0420Р0420_I == null)
                cb_bР0420Р0420Р0420_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_BР0420Р0420Р0420_I);
            return cb_bР0420Р0420Р0420_I;
        }

        /// <summary>
        /// Same dispatch as the previous callback, for the other int-to-int method.
        /// </summary>
        private static int n_BР0420Р0420Р0420_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Wowwww __this = GetObject<Wowwww>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BР0420Р0420Р0420(p0);
        }

        [Register("bРР04200420Р0420", "()I", "")]
        public static unsafe int BРР04200420Р0420()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("bРР04200420Р0420.()I", null);
            return __result;
        }

        /// <summary>
        /// Static Java call that takes one int and returns a wowwww object.
        /// </summary>
        [Register("bРРР0420Р0420", "(I)Lmfffff/wowwww;", "")]
        public static unsafe Wowwww BРРР0420Р0420(int p0)
        {
            // A one-slot argument array on the stack is enough for the single int argument and
            // needs no heap allocation.
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            // The returned local reference is transferred to GetObject, which releases it after it
            // wraps the object.
            return Java.Lang.Object.GetObject<Wowwww>(_members.StaticMethods.InvokeObjectMethod("bРРР0420Р0420.(I)Lmfffff/wowwww;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Created once during type initialization and keyed to mfffff/wowwww. Every static and
        /// instance lookup above resolves through it.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("mfffff/wowwww", typeof(Wowwww));
    }
}
