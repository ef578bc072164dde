using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='EncryptionCallback']"
	[Register ("com/mitavel/core/interfaces/EncryptionCallback", "", "Com.Mitavel.Core.Interfaces.IEncryptionCallbackInvoker")]
	public partial interface IEncryptionCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='EncryptionCallback']/method[@name='onEncryptSuccess' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.EncryptionMetadata']]"
		[Register ("onEncryptSuccess", "(Lcom/mitavel/core/models/EncryptionMetadata;)V", "GetOnEncryptSuccess_Lcom_mitavel_core_models_EncryptionMetadata_Handler:Com.Mitavel.Core.Interfaces.IEncryptionCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void OnEncryptSuccess (global::Com.Mitavel.Core.Models.EncryptionMetadata p0);

	}
}
