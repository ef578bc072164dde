/*
 * Binds the abstract Java class mfffff/wwowww, whose one abstract method takes a string and two
 * chars and returns a string. Calls from Java reach C# through the connector named in the Register
 * attribute. Its cached delegate wraps the n_ callback, which turns the incoming jstring into a C#
 * string, calls the managed override and turns the result back into a new Java string.
 * WwowwwInvoker provides the outbound direction for Java objects with no managed subclass.
 */
using System;
using Android.Runtime;

namespace Mfffff
{
    [Register("mfffff/wwowww", DoNotGenerateAcw = true)]
    public abstract class Wwowww : Java.Lang.Object
    {
        /// <summary>
        /// Descriptor (Ljava/lang/String;CC)Ljava/lang/String;: one String and two chars in, one
        /// String out. Java char maps to C# char because both are 16-bit.
        /// </summary>
        [Register("b0420042004200420Р0420", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0420042004200420Р0420_Ljava_lang_String_CCHandler")]
        public abstract string B0420042004200420Р0420(string p0, char p1, char p2);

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

        protected Wwowww(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Wwowww() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate cb_b0420042004200420Р0420_Ljava_lang_String_CC;
        /// <summary>
        /// Builds the JNI-callable delegate on first request and reuses it afterward.
        /// </summary>
        private static Delegate GetB0420042004200420Р0420_Ljava_lang_String_CCHandler()
        {
            if (cb_b0420042004200420Р0420_Ljava_lang_String_CC == null)
                cb_b0420042004200420Р0420_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>)n_B0420042004200420Р0420_Ljava_lang_String_CC);
            return cb_b0420042004200420Р0420_Ljava_lang_String_CC;
        }

        /// <summary>
        /// Java passes its string argument as a raw reference (native_p0), while the two chars
        /// arrive by value.
        /// </summary>
        private static IntPtr n_B0420042004200420Р0420_Ljava_lang_String_CC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
        {
            Wwowww __this = GetObject<Wwowww>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the argument reference belongs to the JNI call. Only a managed
            // copy of the text is made.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's result becomes a new Java local reference, which is handed back to
            // Java as the return value.
            IntPtr __ret = JNIEnv.NewString(__this.B0420042004200420Р0420(p0, p1, p2));
            return __ret;
        }

        internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("mfffff/wwowww", typeof(Wwowww));
    }
}
