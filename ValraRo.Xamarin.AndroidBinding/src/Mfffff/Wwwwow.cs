/*
 * Binds an abstract Java class with one abstract method that takes a string and a character and
 * returns a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff
{
    /// <summary>
    /// Managed peer for the Java class mfffff/wwwwow, the base of the classes that override
    /// B0420Р04200420Р0420.
    /// </summary>
    [global::Android.Runtime.Register("mfffff/wwwwow", DoNotGenerateAcw = true)]
    public abstract class Wwwwow : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("mfffff/wwwwow", typeof(Wwwwow));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected Wwwwow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Register maps this to the Java method with signature
        /// (Ljava/lang/String;C)Ljava/lang/String;, one String and one char in and a String out.
        /// With an empty connector, Java-side calls are not routed to a C# override.
        /// </summary>
        [Register("b0420Р04200420Р0420", "(Ljava/lang/String;C)Ljava/lang/String;", "")]
        public abstract string B0420Р04200420Р0420(string p0, char p1);
    }
}
