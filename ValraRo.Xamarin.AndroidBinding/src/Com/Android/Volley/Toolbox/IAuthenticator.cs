/*
 * Binds the Java interface com/android/volley/toolbox/Authenticator to C#. It exposes a read-only
 * AuthToken property mapped to getAuthToken and an InvalidateAuthToken method mapped to
 * invalidateAuthToken, with both routed through the invoker type named in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Volley.Toolbox {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley.toolbox']/interface[@name='Authenticator']"
	[Register ("com/android/volley/toolbox/Authenticator", "", "Com.Android.Volley.Toolbox.IAuthenticatorInvoker")]
	public partial interface IAuthenticator : IJavaObject {

		/// <summary>
		/// The Java getter takes no arguments and returns java.lang.String, so it appears as a
		/// get-only string property and the Register attribute sits on the accessor.
		/// </summary>
		string AuthToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/interface[@name='Authenticator']/method[@name='getAuthToken' and count(parameter)=0]"
			[Register ("getAuthToken", "()Ljava/lang/String;", "GetGetAuthTokenHandler:Com.Android.Volley.Toolbox.IAuthenticatorInvoker, ValraRo.Xamarin.AndroidBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/interface[@name='Authenticator']/method[@name='invalidateAuthToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("invalidateAuthToken", "(Ljava/lang/String;)V", "GetInvalidateAuthToken_Ljava_lang_String_Handler:Com.Android.Volley.Toolbox.IAuthenticatorInvoker, ValraRo.Xamarin.AndroidBinding")]
		void InvalidateAuthToken (string p0);

	}
}
