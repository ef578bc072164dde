using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='SessionCreateCallback']"
	[Register ("com/mitavel/core/interfaces/SessionCreateCallback", "", "Com.Mitavel.Core.Interfaces.ISessionCreateCallbackInvoker")]
	public partial interface ISessionCreateCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='SessionCreateCallback']/method[@name='onSessionCreateSuccess' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsCreateSessionResponse']]"
		[Register ("onSessionCreateSuccess", "(Lcom/mitavel/core/models/PopsCreateSessionResponse;)V", "GetOnSessionCreateSuccess_Lcom_mitavel_core_models_PopsCreateSessionResponse_Handler:Com.Mitavel.Core.Interfaces.ISessionCreateCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnSessionCreateSuccess (global::Com.Mitavel.Core.Models.PopsCreateSessionResponse p0);

	}
}
