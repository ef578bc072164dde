using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TenderCreateCallback']"
	[Register ("com/mitavel/core/interfaces/TenderCreateCallback", "", "Com.Mitavel.Core.Interfaces.ITenderCreateCallbackInvoker")]
	public partial interface ITenderCreateCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TenderCreateCallback']/method[@name='onTenderCreateResponse' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsSaveTenderResponse']]"
		[Register ("onTenderCreateResponse", "(Lcom/mitavel/core/models/PopsSaveTenderResponse;)V", "GetOnTenderCreateResponse_Lcom_mitavel_core_models_PopsSaveTenderResponse_Handler:Com.Mitavel.Core.Interfaces.ITenderCreateCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnTenderCreateResponse (global::Com.Mitavel.Core.Models.PopsSaveTenderResponse p0);

	}
}
