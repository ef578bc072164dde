using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='GetCardsCallback']"
	[Register ("com/mitavel/core/interfaces/GetCardsCallback", "", "Com.Mitavel.Core.Interfaces.IGetCardsCallbackInvoker")]
	public partial interface IGetCardsCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='GetCardsCallback']/method[@name='onGetCardsComplete' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsGetCardsResponse']]"
		[Register ("onGetCardsComplete", "(Lcom/mitavel/core/models/PopsGetCardsResponse;)V", "GetOnGetCardsComplete_Lcom_mitavel_core_models_PopsGetCardsResponse_Handler:Com.Mitavel.Core.Interfaces.IGetCardsCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnGetCardsComplete (global::Com.Mitavel.Core.Models.PopsGetCardsResponse p0);

	}
}
