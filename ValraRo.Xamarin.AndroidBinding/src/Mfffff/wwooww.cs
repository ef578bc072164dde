/*
 * Binds the sealed Java class mfffff/wwooww, a concrete subclass of Wowwww. It offers static int
 * fields, one read-only boolean field, several no-argument static int methods and overrides of
 * Wowwww's four abstract methods. Those overrides call the Java implementation through the
 * InvokeAbstract... calls. Their Register attributes have empty connector strings, so Java does
 * not route those methods back into C#. The "new" _members hides Wowwww's table, so members
 * declared here resolve against mfffff/wwooww.
 */
using System;
using Android.Runtime;

namespace Mfffff
{
    [Register("mfffff/wwooww", DoNotGenerateAcw = true)]
    public sealed class Wwooww : Wowwww
    {
        /// <summary>
        /// Static int field; like the other ".I" keys, each access is a fresh JNI read or write.
        /// </summary>
        [Register("b04170417041704170417З")]
        public static int B04170417041704170417З
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("b04170417041704170417З.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("b04170417041704170417З.I", value);
            }
        }

        [Register("b0417ЗЗЗЗ0417")]
        public static int B0417ЗЗЗЗ0417
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("b0417ЗЗЗЗ0417.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("b0417ЗЗЗЗ0417.I", value);
            }
        }

        /// <summary>
        /// ".Z" is the JNI descriptor for boolean. There is no setter, so C# code can only read
        /// this field.
        /// </summary>
        [Register("bЗ0417041704170417З")]
        public static bool BЗ0417041704170417З
        {
            get
            {
                var a = _members.StaticFields.GetBooleanValue("bЗ0417041704170417З.Z");
                return a;
            }
        }

        [Register("bЗ0417ЗЗЗ0417")]
        public static int BЗ0417ЗЗЗ0417
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("bЗ0417ЗЗЗ0417.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("bЗ0417ЗЗЗ0417.I", value);
            }
        }

        [Register("bЗЗЗЗЗ0417")]
        public static int BЗЗЗЗЗ0417
        {
            get
            {
                var a = _members.StaticFields.GetInt32Value("bЗЗЗЗЗ0417.I");
                return a;
            }
            set
            {
                _members.StaticFields.SetValue("bЗЗЗЗЗ0417.I", value);
            }
        }

        /// <summary>
        /// Hides Wowwww.class_ref so this type reports the jclass of mfffff/wwooww.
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

        /// <summary>
        /// Reports mfffff/wwooww rather than the parent class as this binding level's Java class.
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
        /// Internal, so only this assembly and the runtime can wrap an existing handle as a Wwooww.
        /// </summary>
        internal Wwooww(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Wwooww() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The empty connector means no Java-to-C# callback is registered for this override. The
        /// call goes out to Java and dispatches virtually on the Java object.
        /// </summary>
        [Register("b0420Р0420РР0420", "()I", "")]
        public override unsafe int B0420Р0420РР0420()
        {
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("b0420Р0420РР0420.()I", this, null);
            return __result;
        }

        /// <summary>
        /// Packs the int into a one-slot stack array and returns the Java boolean result.
        /// </summary>
        [Register("b0420РР0420Р0420", "(I)Z", "")]
        public override unsafe bool B0420РР0420Р0420(int p0)
        {
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod("b0420РР0420Р0420.(I)Z", this, __args);
            return __result;
        }

        /// <summary>
        /// Static Java call with no arguments, resolved against mfffff/wwooww rather than the
        /// parent class.
        /// </summary>
        [Register("b043204320432ввв", "()I", "")]
        public static unsafe int B043204320432ввв()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("b043204320432ввв.()I", null);
            return __result;
        }

        [Register("b0432вв0432вв", "()I", "")]
        public static unsafe int B0432вв0432вв()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("b0432вв0432вв.()I", null);
            return __result;
        }

        /// <summary>
        /// Same outbound pattern for the int-to-int method.
        /// </summary>
        [Register("bР04200420РР0420", "(I)I", "")]
        public override unsafe int BР04200420РР0420(int p0)
        {
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("bР04200420РР0420.(I)I", this, __args);
            return __result;
        }

        [Register("bР0420Р0420Р0420", "(I)I", "")]
        public override unsafe int BР0420Р0420Р0420(int p0)
        {
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("bР0420Р0420Р0420.(I)I", this, __args);
            return __result;
        }

        [Register("bв0432в0432вв", "()I", "")]
        public static unsafe int Bв0432в0432вв()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("bв0432в0432вв.()I", null);
            return __result;
        }

        [Register("bввв0432вв", "()I", "")]
        public static unsafe int Bввв0432вв()
        {
            int __result = _members.StaticMethods.InvokeInt32Method("bввв0432вв.()I", null);
            return __result;
        }

        /// <summary>
        /// "new" hides Wowwww._members. Static members inherited from Wowwww still resolve through
        /// the parent's table and class.
        /// </summary>
        internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("mfffff/wwooww", typeof(Wwooww));
    }
}
