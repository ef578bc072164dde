/*
 * Concrete subclass of the abstract Wowwww, used to wrap an existing Java object of that class
 * when no managed subclass is involved. Each override packs its int argument, if any, into a
 * one-element stack array and calls the Java method through an InvokeAbstract... call, so the Java
 * implementation runs. It keeps its own _members table, keyed to the same Java class name but to
 * the invoker's managed type.
 */
using System;
using Android.Runtime;

namespace Mfffff
{
    [Register("mfffff/wowwww", DoNotGenerateAcw = true)]
    internal class WowwwwInvoker : Wowwww
    {
        /// <summary>
        /// The only constructor wraps an existing handle, so this type never creates a Java object
        /// itself.
        /// </summary>
        public WowwwwInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Returns the invoker's own table rather than the one inherited from Wowwww, so lookups
        /// report WowwwwInvoker as the managed type.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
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
        /// The connector is kept in the attribute, while the body itself goes out to Java.
        /// InvokeAbstractInt32Method dispatches virtually on the Java object.
        /// </summary>
        [Register("b0420Р0420РР0420", "()I", "GetB0420Р0420РР0420Handler")]
        public override unsafe int B0420Р0420РР0420()
        {
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("b0420Р0420РР0420.()I", this, null);
            return __result;
        }

        /// <summary>
        /// Packs the int into a one-slot stack array and reads the Java boolean result as a C#
        /// bool.
        /// </summary>
        [Register("b0420РР0420Р0420", "(I)Z", "GetB0420РР0420Р0420_IHandler")]
        public override unsafe bool B0420РР0420Р0420(int p0)
        {
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod("b0420РР0420Р0420.(I)Z", this, __args);
            return __result;
        }

        [Register("bР04200420РР0420", "(I)I", "GetBР04200420РР0420_IHandler")]
        public override unsafe int BР04200420РР0420(int p0)
        {
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("bР04200420РР0420.(I)I", this, __args);
            return __result;
        }

        [Register("bР0420Р0420Р0420", "(I)I", "GetBР0420Р0420Р0420_IHandler")]
        public override unsafe int BР0420Р0420Р0420(int p0)
        {
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            int __result = _members.InstanceMethods.InvokeAbstractInt32Method("bР0420Р0420Р0420.(I)I", this, __args);
            return __result;
        }

        /// <summary>
        /// Plain JniPeerMembers, unlike the XAPeerMembers in Wowwww, bound to the same Java class
        /// name but to typeof(WowwwwInvoker).
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("mfffff/wowwww", typeof(WowwwwInvoker));
    }
}
