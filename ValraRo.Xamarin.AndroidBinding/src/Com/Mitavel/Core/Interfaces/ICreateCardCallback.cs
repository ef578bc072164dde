using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='CreateCardCallback']"
	[Register ("com/mitavel/core/interfaces/CreateCardCallback", "", "Com.Mitavel.Core.Interfaces.ICreateCardCallbackInvoker")]
	public partial interface ICreateCardCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='CreateCardCallback']/method[@name='onCreateCardComplete' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsCreateCardResponse']]"
		[Register ("onCreateCardComplete", "(Lcom/mitavel/core/models/PopsCreateCardResponse;)V", "GetOnCreateCardComplete_Lcom_mitavel_core_models_PopsCreateCardResponse_Handler:Com.Mitavel.Core.Interfaces.ICreateCardCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnCreateCardComplete (global::Com.Mitavel.Core.Models.PopsCreateCardResponse p0);

	}
}
