using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Mitavel.Core.Config {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ElementConverter']"
	[Register ("com/mitavel/core/config/ElementConverter", "", "Com.Mitavel.Core.Config.IElementConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IElementConverter : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ElementConverter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convert", "(Ljava/lang/String;)Ljava/lang/Object;", "GetConvert_Ljava_lang_String_Handler:Com.Mitavel.Core.Config.IElementConverterInvoker, ValraRo.Xamarin.AndroidBinding")]
		Java.Lang.Object Convert (string p0);

	}
}
