using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreService']"
	[Register ("com/mitavel/core/interfaces/KeystoreService", "", "Com.Mitavel.Core.Interfaces.IKeystoreServiceInvoker")]
	public partial interface IKeystoreService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreService']/method[@name='initKeys' and count(parameter)=0]"
		[Register ("initKeys", "()V", "GetInitKeysHandler:Com.Mitavel.Core.Interfaces.IKeystoreServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void InitKeys ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreService']/method[@name='removeKeys' and count(parameter)=0]"
		[Register ("removeKeys", "()V", "GetRemoveKeysHandler:Com.Mitavel.Core.Interfaces.IKeystoreServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void RemoveKeys ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreService']/method[@name='retrieveTvmKey' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("retrieveTvmKey", "(Landroid/content/Context;)Lcom/mitavel/core/models/TvmKey;", "GetRetrieveTvmKey_Landroid_content_Context_Handler:Com.Mitavel.Core.Interfaces.IKeystoreServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		global::Com.Mitavel.Core.Models.TvmKey RetrieveTvmKey (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='KeystoreService']/method[@name='storeTvmKey' and count(parameter)=2 and parameter[1][@type='com.mitavel.core.models.TvmKey'] and parameter[2][@type='android.content.Context']]"
		[Register ("storeTvmKey", "(Lcom/mitavel/core/models/TvmKey;Landroid/content/Context;)V", "GetStoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_Handler:Com.Mitavel.Core.Interfaces.IKeystoreServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void StoreTvmKey (global::Com.Mitavel.Core.Models.TvmKey p0, global::Android.Content.Context p1);

	}
}
