using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='EncryptionService']"
	[Register ("com/mitavel/core/interfaces/EncryptionService", "", "Com.Mitavel.Core.Interfaces.IEncryptionServiceInvoker")]
	public partial interface IEncryptionService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='EncryptionService']/method[@name='Protect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.core.interfaces.EncryptionCallback']]"
		[Register ("Protect", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", "GetProtect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler:Com.Mitavel.Core.Interfaces.IEncryptionServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void Protect (string p0, string p1, global::Com.Mitavel.Core.Interfaces.IEncryptionCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='EncryptionService']/method[@name='ProtectString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.interfaces.EncryptionCallback']]"
		[Register ("ProtectString", "(Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", "GetProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler:Com.Mitavel.Core.Interfaces.IEncryptionServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void ProtectString (string p0, global::Com.Mitavel.Core.Interfaces.IEncryptionCallback p1);

	}
}
