/*
 * Concrete subclass of the abstract Wwowww, used to wrap an existing Java object. Its one override
 * marshals the string and two chars to Java and converts the returned Java string back. Its own
 * _members binds mfffff/wwowww to the invoker's managed type.
 */
using System;
using Android.Runtime;

namespace Mfffff
{
    [Register("mfffff/wwowww", DoNotGenerateAcw = true)]
    internal class WwowwwInvoker : Wwowww
    {
        /// <summary>
        /// Wrap-only constructor; this type never creates a Java object itself.
        /// </summary>
        public WwowwwInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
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

        [Register("b0420042004200420Р0420", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0420042004200420Р0420_Ljava_lang_String_CCHandler")]
        public override unsafe string B0420042004200420Р0420(string p0, char p1, char p2)
        {
            // Local Java string for the first argument, deleted in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Three slots, matching the String, char, char order of the descriptor.
                var __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new Java.Interop.JniArgumentValue(p1);
                __args[2] = new Java.Interop.JniArgumentValue(p2);
                // Virtual Java dispatch that returns the result string as a local reference.
                Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("b0420042004200420Р0420.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString release the result reference after copying its
                // text into a C# string.
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument string even if the Java call throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("mfffff/wwowww", typeof(WwowwwInvoker));
    }
}
