using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Interfaces;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='FingerPrintingServiceFactory']"
	[Register ("com/mitavel/core/interfaces/FingerPrintingServiceFactory", "", "Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactoryInvoker")]
	public partial interface IFingerPrintingServiceFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='FingerPrintingServiceFactory']/method[@name='generateFingerPrintingService' and count(parameter)=1 and parameter[1][@type='com.mitavel.OnlinePayments.config.LifecycleType']]"
		[Register ("generateFingerPrintingService", "(Lcom/mitavel/OnlinePayments/config/LifecycleType;)Lcom/mitavel/core/interfaces/FingerprintingService;", "GetGenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_Handler:Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactoryInvoker, ValraRo.Xamarin.AndroidBinding")]
		global::Com.Mitavel.Core.Interfaces.IFingerprintingService GenerateFingerPrintingService (global::Com.Mitavel.OnlinePayments.Config.LifecycleType p0);

	}
}
