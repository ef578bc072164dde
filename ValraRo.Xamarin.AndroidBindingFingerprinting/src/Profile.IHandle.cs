/*
 * Declares the managed view of the Java Profile$Handle interface: a read-only session ID and a
 * cancel action. Its Register attributes connect each member to the Java method and signature it
 * maps to, and to the IHandleInvoker handler that builds its JNI callback.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Threatmetrix.TrustDefender
{
    public partial class Profile
    {
        /// <summary>
        /// The third argument names IHandleInvoker as the type used to wrap Java objects returned
        /// as this interface.
        /// </summary>
        [global::Android.Runtime.Register("com/threatmetrix/TrustDefender/Profile$Handle", "", "Com.Threatmetrix.TrustDefender.Profile/IHandleInvoker")]
        public interface IHandle : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            string SessionID
            {
                [global::Android.Runtime.Register("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler:Com.Threatmetrix.TrustDefender.Profile/IHandleInvoker, ValraRo.Xamarin.AndroidBindingFingerprinting")]
                get;
            }

            [global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler:Com.Threatmetrix.TrustDefender.Profile/IHandleInvoker, ValraRo.Xamarin.AndroidBindingFingerprinting")]
            void Cancel();
        }
    }
}
