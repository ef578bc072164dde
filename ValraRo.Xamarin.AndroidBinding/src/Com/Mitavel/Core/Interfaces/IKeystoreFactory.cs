using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Interfaces;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreFactory']"
	[Register ("com/mitavel/core/interfaces/KeystoreFactory", "", "Com.Mitavel.Core.Interfaces.IKeystoreFactoryInvoker")]
	public partial interface IKeystoreFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreFactory']/method[@name='GetTVMKeystoreService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("GetTVMKeystoreService", "(Landroid/content/Context;)Lcom/mitavel/core/interfaces/KeystoreService;", "GetGetTVMKeystoreService_Landroid_content_Context_Handler:Com.Mitavel.Core.Interfaces.IKeystoreFactoryInvoker, ValraRo.Xamarin.AndroidBinding")]
		global::Com.Mitavel.Core.Interfaces.IKeystoreService GetTVMKeystoreService (global::Android.Content.Context p0);

	}
}
