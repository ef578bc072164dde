using Android.Runtime;
using Java.Interop;
namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='GetConfigCallback']"
	[Register ("com/mitavel/core/interfaces/GetConfigCallback", "", "Com.Mitavel.Core.Interfaces.IGetConfigCallbackInvoker")]
	public partial interface IGetConfigCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='GetConfigCallback']/method[@name='onGetConfigComplete' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsGetConfigResponse']]"
		[Register ("onGetConfigComplete", "(Lcom/mitavel/core/models/PopsGetConfigResponse;)V", "GetOnGetConfigComplete_Lcom_mitavel_core_models_PopsGetConfigResponse_Handler:Com.Mitavel.Core.Interfaces.IGetConfigCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnGetConfigComplete (global::Com.Mitavel.Core.Models.PopsGetConfigResponse p0);

	}
}
