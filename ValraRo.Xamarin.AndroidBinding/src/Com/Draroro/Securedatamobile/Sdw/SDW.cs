/*
 * Declares two Java interface bindings from the sdw package: IVPProtect, whose operations a caller
 * invokes, and IVPCallback, the object passed into them. The three protect methods share the JNI
 * shape (String, String, IVPCallback) returning int, while each of the four callback methods
 * receives one of three result types or a VPException, together with an int. The other IVPProtect
 * members are a version string, KeepSettings and DiscardSettings, a PAN checksum test returning a
 * boolean, and SetTimeout taking an int. Each Register attribute names the Java method, its JNI
 * signature and a handler on the matching Invoker type in this assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Com.Draroro.Securedatamobile.Sdw;
namespace Com.Draroro.Securedatamobile.Sdw
{
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/IVPCallback", "", "Com.Draroro.Securedatamobile.Sdw.IVPCallbackInvoker")]
	public partial interface IVPCallback : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPCallback']/method[@name='protectCardUsingEmbeddedModeSucceeded' and count(parameter)=2 and parameter[1][@type='com.draroro.securedatamobile.sdw.VPProtectedCardEmbeddedResult'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("protectCardUsingEmbeddedModeSucceeded", "(Lcom/draroro/securedatamobile/sdw/VPProtectedCardEmbeddedResult;I)V", "GetProtectCardUsingEmbeddedModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardEmbeddedResult_IHandler:Com.Draroro.Securedatamobile.Sdw.IVPCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void ProtectCardUsingEmbeddedModeSucceeded (global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPCallback']/method[@name='protectCardUsingExternalModeSucceeded' and count(parameter)=2 and parameter[1][@type='com.draroro.securedatamobile.sdw.VPProtectedCardExternalResult'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("protectCardUsingExternalModeSucceeded", "(Lcom/draroro/securedatamobile/sdw/VPProtectedCardExternalResult;I)V", "GetProtectCardUsingExternalModeSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedCardExternalResult_IHandler:Com.Draroro.Securedatamobile.Sdw.IVPCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void ProtectCardUsingExternalModeSucceeded (global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPCallback']/method[@name='protectFailed' and count(parameter)=2 and parameter[1][@type='com.draroro.securedatamobile.sdw.VPException'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("protectFailed", "(Lcom/draroro/securedatamobile/sdw/VPException;I)V", "GetProtectFailed_Lcom_draroro_securedatamobile_sdw_VPException_IHandler:Com.Draroro.Securedatamobile.Sdw.IVPCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void ProtectFailed (global::Com.Draroro.Securedatamobile.Sdw.VPException p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPCallback']/method[@name='protectStringSucceeded' and count(parameter)=2 and parameter[1][@type='com.draroro.securedatamobile.sdw.VPProtectedStringResult'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("protectStringSucceeded", "(Lcom/draroro/securedatamobile/sdw/VPProtectedStringResult;I)V", "GetProtectStringSucceeded_Lcom_draroro_securedatamobile_sdw_VPProtectedStringResult_IHandler:Com.Draroro.Securedatamobile.Sdw.IVPCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
		void ProtectStringSucceeded (global::Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult p0, int p1);

	}

	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/IVPProtect", "", "Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker")]
	public partial interface IVPProtect : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='getVersion' and count(parameter)=0]"
		string Version {
			// getVersion takes no arguments and returns java.lang.String, so it surfaces as a
			// read-only string property. The attribute goes on the get accessor, and
			// GetGetVersionHandler is looked up on IVPProtectInvoker to connect the Java method to
			// managed code.
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='discardSettings' and count(parameter)=0]"
		[Register ("discardSettings", "()V", "GetDiscardSettingsHandler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		void DiscardSettings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='isValidLuhnChecksumForPAN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidLuhnChecksumForPAN", "(Ljava/lang/String;)Z", "GetIsValidLuhnChecksumForPAN_Ljava_lang_String_Handler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		bool IsValidLuhnChecksumForPAN (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='keepSettings' and count(parameter)=0]"
		[Register ("keepSettings", "()V", "GetKeepSettingsHandler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		void KeepSettings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='protectEmbeddedModeWithPANandCVV' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.draroro.securedatamobile.sdw.IVPCallback']]"
		[Register ("protectEmbeddedModeWithPANandCVV", "(Ljava/lang/String;Ljava/lang/String;Lcom/draroro/securedatamobile/sdw/IVPCallback;)I", "GetProtectEmbeddedModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_Handler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		int ProtectEmbeddedModeWithPANandCVV (string p0, string p1, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='protectExternalModeWithPANandCVV' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.draroro.securedatamobile.sdw.IVPCallback']]"
		[Register ("protectExternalModeWithPANandCVV", "(Ljava/lang/String;Ljava/lang/String;Lcom/draroro/securedatamobile/sdw/IVPCallback;)I", "GetProtectExternalModeWithPANandCVV_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_Handler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		int ProtectExternalModeWithPANandCVV (string p0, string p1, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='protectStringWithTweak' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.draroro.securedatamobile.sdw.IVPCallback']]"
		[Register ("protectStringWithTweak", "(Ljava/lang/String;Ljava/lang/String;Lcom/draroro/securedatamobile/sdw/IVPCallback;)I", "GetProtectStringWithTweak_Ljava_lang_String_Ljava_lang_String_Lcom_draroro_securedatamobile_sdw_IVPCallback_Handler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		int ProtectStringWithTweak (string p0, string p1, global::Com.Draroro.Securedatamobile.Sdw.IVPCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/interface[@name='IVPProtect']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler:Com.Draroro.Securedatamobile.Sdw.IVPProtectInvoker, ValraRo.Xamarin.AndroidBinding")]
		void SetTimeout (int p0);

	}
}
