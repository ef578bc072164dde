using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='RemoveCardCallback']"
	[Register ("com/mitavel/core/interfaces/RemoveCardCallback", "", "Com.Mitavel.Core.Interfaces.IRemoveCardCallbackInvoker")]
	public partial interface IRemoveCardCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='RemoveCardCallback']/method[@name='onRemoveCardComplete' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsRemoveCardResponse']]"
		[Register ("onRemoveCardComplete", "(Lcom/mitavel/core/models/PopsRemoveCardResponse;)V", "GetOnRemoveCardComplete_Lcom_mitavel_core_models_PopsRemoveCardResponse_Handler:Com.Mitavel.Core.Interfaces.IRemoveCardCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnRemoveCardComplete (global::Com.Mitavel.Core.Models.PopsRemoveCardResponse p0);

	}
}
