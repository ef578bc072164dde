using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='UpdateCardCallback']"
	[Register ("com/mitavel/core/interfaces/UpdateCardCallback", "", "Com.Mitavel.Core.Interfaces.IUpdateCardCallbackInvoker")]
	public partial interface IUpdateCardCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='UpdateCardCallback']/method[@name='onUpdateCardComplete' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsUpdateCardResponse']]"
		[Register ("onUpdateCardComplete", "(Lcom/mitavel/core/models/PopsUpdateCardResponse;)V", "GetOnUpdateCardComplete_Lcom_mitavel_core_models_PopsUpdateCardResponse_Handler:Com.Mitavel.Core.Interfaces.IUpdateCardCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnUpdateCardComplete (global::Com.Mitavel.Core.Models.PopsUpdateCardResponse p0);

	}
}
