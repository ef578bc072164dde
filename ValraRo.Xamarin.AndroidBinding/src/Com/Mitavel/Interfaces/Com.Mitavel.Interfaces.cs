/*
 * Lets a managed class serve as the Java authentication delegate, since the Register strings link
 * this interface and its method to their Java names.
 */
using System;
using Android.Runtime;

namespace Com.Mitavel.Interfaces
{
    [Register("com/mitavel/interfaces/MitavelAuthenticationDelegate", "", "Com.Mitavel.Interfaces.IMitavelAuthenticationDelegateInvoker")]
    public interface IMitavelAuthenticationDelegate : IJavaObject, IDisposable
    {
        /// <summary>
        /// The trailing V in the JNI signature marks a void return, so results can only go back
        /// through the callback argument.
        /// </summary>
        [Register("onAuthorizationTokenRequested", "(Lcom/mitavel/interfaces/AuthenticationCallback;)V", "GetOnAuthorizationTokenRequested_Lcom_mitavel_interfaces_AuthenticationCallback_Handler:Com.Mitavel.Interfaces.IMitavelAuthenticationDelegateInvoker, ValraRo.Xamarin.AndroidBinding")]
        void OnAuthorizationTokenRequested(IAuthenticationCallback callback);
    }
}
