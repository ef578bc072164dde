/*
 * Lets managed code create and drive a Java fingerprinting service object, and lets Java reach
 * managed overrides of its members. Unlike the encryption wrapper it has a public constructor that
 * creates a new Java instance, plus a readiness flag and an eight-argument Config call. Each
 * member pairs a virtual managed wrapper that invokes Java with a static n_ callback that Java
 * invokes, linked through Register attributes and lazily cached delegates. All JNI lookups use the
 * static _members table, keyed by the Java class name and the signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Services {
	[global::Android.Runtime.Register ("com/mitavel/core/services/StubFingerprintingServiceWrapper", DoNotGenerateAcw=true)]
	public partial class StubFingerprintingServiceWrapper : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IFingerprintingService {
		/// <summary>
		/// JNI class handle for the bound Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the shared member table, so inherited lookups target this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, names the Java class and managed type that Java.Lang.Object treats
		/// as this binding's own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper owns that
		/// reference.
		/// </summary>
		protected StubFingerprintingServiceWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StubFingerprintingServiceWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object existed first and this managed peer
			// is being attached to it; creating a second Java instance then would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type, so a managed subclass gets a Java instance of its own
				// peer class instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the new local reference (TransferLocalRef), so the handle
				// stays valid after this method returns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is set, so callbacks made during
				// Java construction find this managed object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the boolean getter; null until first requested.
		/// </summary>
		static Delegate cb_isInMobileFingerprintReady;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it, keeping it reachable for Java.
		/// </summary>
		static Delegate GetIsInMobileFingerprintReadyHandler ()
		{
			if (cb_isInMobileFingerprintReady == null)
				cb_isInMobileFingerprintReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInMobileFingerprintReady);
			return cb_isInMobileFingerprintReady;
		}

		/// <summary>
		/// Java entry point for the getter; it reads the managed property so an override is used.
		/// </summary>
		static bool n_IsInMobileFingerprintReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Services.StubFingerprintingServiceWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.StubFingerprintingServiceWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInMobileFingerprintReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, and every read makes a new JNI call; the value is never cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe bool IsInMobileFingerprintReady {
			[global::Android.Runtime.Register ("isInMobileFingerprintReady", "()Z", "GetIsInMobileFingerprintReadyHandler")]
			get {
				const string __id = "isInMobileFingerprintReady.()Z";
				// A null argument pointer is passed because the "()Z" signature takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Config callback delegate once; its ten IntPtrs are env, this and the eight
		/// Java arguments.
		/// </summary>
		static Delegate GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_Handler ()
		{
			if (cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ == null)
				cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_);
			return cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
		}

		/// <summary>
		/// Turns six borrowed Java strings, an ExecutorService and an Application back into managed
		/// values, then calls the virtual Config.
		/// </summary>
		static void n_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cyberOrgId, IntPtr native_cyberFPServer, IntPtr native_accountGuid, IntPtr native_serverKeysJson, IntPtr native_appId, IntPtr native_apiEndpoint, IntPtr native_executor, IntPtr native_context)
		{
			global::Com.Mitavel.Core.Services.StubFingerprintingServiceWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.StubFingerprintingServiceWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? cyberOrgId = JNIEnv.GetString (native_cyberOrgId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? cyberFPServer = JNIEnv.GetString (native_cyberFPServer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? accountGuid = JNIEnv.GetString (native_accountGuid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? serverKeysJson = JNIEnv.GetString (native_serverKeysJson, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? appId = JNIEnv.GetString (native_appId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? apiEndpoint = JNIEnv.GetString (native_apiEndpoint, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutorService? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (native_executor, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application? context = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Config (cyberOrgId, cyberFPServer, accountGuid, serverKeysJson, appId, apiEndpoint, executor, context);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature lists six Strings, then ExecutorService and Application; the invoke key
		/// below must repeat it exactly.
		/// </summary>
		[global::Android.Runtime.Register ("Config", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/ExecutorService;Landroid/app/Application;)V", "GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_Handler")]
		public virtual unsafe void Config (string? cyberOrgId, string? cyberFPServer, string? accountGuid, string? serverKeysJson, string? appId, string? apiEndpoint, global::Java.Util.Concurrent.IExecutorService? executor, global::Android.App.Application? context)
		{
			// Each managed string becomes a new local Java string reference here, and all six are
			// released in the finally block.
			IntPtr native_cyberOrgId = JNIEnv.NewString (cyberOrgId);
			IntPtr native_cyberFPServer = JNIEnv.NewString (cyberFPServer);
			IntPtr native_accountGuid = JNIEnv.NewString (accountGuid);
			IntPtr native_serverKeysJson = JNIEnv.NewString (serverKeysJson);
			IntPtr native_appId = JNIEnv.NewString (appId);
			IntPtr native_apiEndpoint = JNIEnv.NewString (apiEndpoint);
			try {
				// Eight slots: indices 0 to 5 hold the strings in parameter order, 6 the executor
				// and 7 the context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_cyberOrgId);
				__args [1] = new JniArgumentValue (native_cyberFPServer);
				__args [2] = new JniArgumentValue (native_accountGuid);
				__args [3] = new JniArgumentValue (native_serverKeysJson);
				__args [4] = new JniArgumentValue (native_appId);
				__args [5] = new JniArgumentValue (native_apiEndpoint);
				// A null executor or context is sent to Java as a null reference.
				__args [6] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [7] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Config.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/ExecutorService;Landroid/app/Application;)V", this, __args);
			} finally {
				// The six local string references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_cyberOrgId);
				JNIEnv.DeleteLocalRef (native_cyberFPServer);
				JNIEnv.DeleteLocalRef (native_accountGuid);
				JNIEnv.DeleteLocalRef (native_serverKeysJson);
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_apiEndpoint);
				// Keeps both object wrappers reachable until Java returns, so their handles stay
				// valid during the call.
				GC.KeepAlive (executor);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Initialized once; its class name must match the Register attribute on the type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/StubFingerprintingServiceWrapper", typeof (StubFingerprintingServiceWrapper));
	}
}
