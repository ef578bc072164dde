using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Config {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ConfigurationProviderFactory']"
	[Register ("com/mitavel/core/config/ConfigurationProviderFactory", "", "Com.Mitavel.Core.Config.IConfigurationProviderFactoryInvoker")]
	public partial interface IConfigurationProviderFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ConfigurationProviderFactory']/method[@name='buildConfigurationProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("buildConfigurationProvider", "(Landroid/content/Context;)Lcom/mitavel/core/config/ConfigurationProvider;", "GetBuildConfigurationProvider_Landroid_content_Context_Handler:Com.Mitavel.Core.Config.IConfigurationProviderFactoryInvoker, ValraRo.Xamarin.AndroidBinding")]
		global::Com.Mitavel.Core.Config.ConfigurationProvider BuildConfigurationProvider (global::Android.Content.Context p0);

	}
}
