/*
 * Binds a Java service interface with one boolean readiness property and an eight-argument Config
 * method taking six strings, a java.util.concurrent ExecutorService and an
 * android.app.Application. Calls from C# go through the IFingerprintingServiceInvoker named in
 * each Register attribute, which relays them over JNI to the Java object. The positional names p0
 * to p5 carry no meaning, so callers must match the Java parameter order of the Config signature.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Util.Concurrent;

namespace Com.Mitavel.Core.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='FingerprintingService']"
	[Register ("com/mitavel/core/interfaces/FingerprintingService", "", "Com.Mitavel.Core.Interfaces.IFingerprintingServiceInvoker")]
	public partial interface IFingerprintingService : IJavaObject {

		/// <summary>
		/// Maps the no-argument Java method isInMobileFingerprintReady, JNI signature ()Z, to a
		/// read-only property, and the JNI boolean is returned as a C# bool.
		/// </summary>
		bool IsInMobileFingerprintReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='FingerprintingService']/method[@name='isInMobileFingerprintReady' and count(parameter)=0]"
			[Register ("isInMobileFingerprintReady", "()Z", "GetIsInMobileFingerprintReadyHandler:Com.Mitavel.Core.Interfaces.IFingerprintingServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.interfaces']/interface[@name='FingerprintingService']/method[@name='Config' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.concurrent.ExecutorService'] and parameter[8][@type='android.app.Application']]"
		[Register ("Config", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/ExecutorService;Landroid/app/Application;)V", "GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_Handler:Com.Mitavel.Core.Interfaces.IFingerprintingServiceInvoker, ValraRo.Xamarin.AndroidBinding")]
		void Config (string p0, string p1, string p2, string p3, string p4, string p5, global::Java.Util.Concurrent.IExecutorService p6, global::Android.App.Application p7);

	}
}
