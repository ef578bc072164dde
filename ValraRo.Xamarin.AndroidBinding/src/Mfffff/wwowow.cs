/*
 * Binds the sealed Java class mfffff/wwowow, whose only public constructor takes a string. It
 * exposes four compile-time constants, four static int fields, two instance methods and three
 * static int methods, all of them going through the one _members table except the constants. The
 * constructor turns the C# string into a Java string, runs the Java constructor with it and
 * deletes that local reference in a finally block, so the reference is released even if
 * construction throws.
 */
using System;
using Android.Runtime;

namespace Mfffff
{
    [Register("mfffff/wwowow", DoNotGenerateAcw = true)]
    public sealed class Wwowow : Java.Lang.Object
    {
        /// <summary>
        /// A const value is compiled into every assembly that uses it and needs no JNI access, so a
        /// change on the Java side shows only after a rebuild.
        /// </summary>
        [Register("b044E044E044Eююю")]
        public const int B044E044E044Eююю = unchecked((int)57344);

        /// <summary>
        /// Holds the same value as the next constant; the two are separate Java fields.
        /// </summary>
        [Register("b044Eю044Eююю")]
        public const int B044Eю044Eююю = unchecked((int)56320);

        [Register("bю044E044Eююю")]
        public const int Bю044E044Eююю = unchecked((int)56320);

        [Register("bюю044Eююю")]
        public const int Bюю044Eююю = unchecked((int)55296);

        /// <summary>
        /// Static int field read and written live through JNI on each access.
        /// </summary>
        [Register("b044E044Eю044Eюю")]
        public static int B044E044Eю044Eюю
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("b044E044Eю044Eюю.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("b044E044Eю044Eюю.I", value);
            }
        }

        [Register("b044Eюю044Eюю")]
        public static int B044Eюю044Eюю
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("b044Eюю044Eюю.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("b044Eюю044Eюю.I", value);
            }
        }

        [Register("bю044Eю044Eюю")]
        public static int Bю044Eю044Eюю
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("bю044Eю044Eюю.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("bю044Eю044Eюю.I", value);
            }
        }

        [Register("bююю044Eюю")]
        public static int Bююю044Eюю
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("bююю044Eюю.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("bююю044Eюю.I", value);
            }
        }

        /// <summary>
        /// Hides the inherited class_ref to return the jclass of mfffff/wwowow.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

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
        /// Internal wrap-existing-handle constructor. Outside code must use the string constructor.
        /// </summary>
        internal Wwowow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Wwowow(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation if a handle is already attached. In that case no Java string is
            // allocated either.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a JNI local reference to a new Java string, which must be deleted once the
            // constructor call is done.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                // The same argument array is passed to both Start and Finish, so the Java
                // constructor sees the string whichever of the two runs it.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Runs whether or not construction throws, so the string reference is not left in
                // the local reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Instance call on the Java object with no arguments, dispatched virtually through
        /// InvokeAbstractInt32Method.
        /// </summary>
        [Register("b043204320432в0432в", "()I", "")]
        public unsafe int B043204320432в0432в()
        {
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("b043204320432в0432в.()I", this, null);
            return __result;
        }

        [Register("b0432в0432в0432в", "()I", "")]
        public static unsafe int B0432в0432в0432в()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("b0432в0432в0432в.()I", null);
            return __result;
        }

        /// <summary>
        /// "()Z": returns the Java boolean from a no-argument instance method.
        /// </summary>
        [Register("b0432вв04320432в", "()Z", "")]
        public unsafe bool B0432вв04320432в()
        {
            bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod("b0432вв04320432в.()Z", this, null);
            return __result;
        }

        /// <summary>
        /// Static no-argument int call on mfffff/wwowow.
        /// </summary>
        [Register("bв04320432в0432в", "()I", "")]
        public static unsafe int Bв04320432в0432в()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("bв04320432в0432в.()I", null);
            return __result;
        }

        [Register("bввв04320432в", "()I", "")]
        public static unsafe int Bввв04320432в()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("bввв04320432в.()I", null);
            return __result;
        }

        internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("mfffff/wwowow", typeof(Wwowow));
    }
}
