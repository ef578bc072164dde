using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Config;
using Com.Mitavel.Interfaces;
using Com.Mitavel.Models;
using Com.Mitavel.OnlinePayments.Config;

namespace Com.Mitavel.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.interfaces']/interface[@name='AuthenticationCallback']"
	[Register ("com/mitavel/interfaces/AuthenticationCallback", "", "Com.Mitavel.Interfaces.IAuthenticationCallbackInvoker")]
	public partial interface IAuthenticationCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.interfaces']/interface[@name='AuthenticationCallback']/method[@name='onTokenRequested' and count(parameter)=1 and parameter[1][@type='com.mitavel.models.AuthorizationToken']]"
		[Register ("onTokenRequested", "(Lcom/mitavel/models/AuthorizationToken;)V", "GetOnTokenRequested_Lcom_mitavel_models_AuthorizationToken_Handler:Com.Mitavel.Interfaces.IAuthenticationCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnTokenRequested (global::Com.Mitavel.Models.AuthorizationToken p0);

	}
}
