using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TVMCallback']"
	[Register ("com/mitavel/core/interfaces/TVMCallback", "", "Com.Mitavel.Core.Interfaces.ITVMCallbackInvoker")]
	public partial interface ITVMCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TVMCallback']/method[@name='onTVMError' and count(parameter)=0]"
		[Register ("onTVMError", "()V", "GetOnTVMErrorHandler:Com.Mitavel.Core.Interfaces.ITVMCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnTVMError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TVMCallback']/method[@name='onTVMresponse' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.TvmKey']]"
		[Register ("onTVMresponse", "(Lcom/mitavel/core/models/TvmKey;)V", "GetOnTVMresponse_Lcom_mitavel_core_models_TvmKey_Handler:Com.Mitavel.Core.Interfaces.ITVMCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnTVMresponse (global::Com.Mitavel.Core.Models.TvmKey p0);

	}
}
