using System;
using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TVMNetworkService']"
	[Register ("com/mitavel/core/interfaces/TVMNetworkService", "", "Com.Mitavel.Core.Interfaces.ITVMNetworkServiceInvoker")]
	public partial interface ITVMNetworkService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='TVMNetworkService']/method[@name='generateTVMKey' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.core.models.TVMRequest'] and parameter[4][@type='com.mitavel.core.interfaces.TVMCallback']]"
		[Register ("generateTVMKey", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/TVMRequest;Lcom/mitavel/core/interfaces/TVMCallback;)V", "GetGenerateTVMKey_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_TVMRequest_Lcom_mitavel_core_interfaces_TVMCallback_Handler:Com.Mitavel.Core.Interfaces.ITVMNetworkServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void GenerateTVMKey (string p0, string p1, global::Com.Mitavel.Core.Models.TVMRequest p2, global::Com.Mitavel.Core.Interfaces.ITVMCallback p3);

	}
}
