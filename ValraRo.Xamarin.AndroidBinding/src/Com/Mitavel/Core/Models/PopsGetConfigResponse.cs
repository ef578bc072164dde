/*
 * Wraps a Java response object carrying a map of configuration values keyed by string, an Error
 * and an int status, so C# code can read and set them. Each property calls the matching Java
 * getter or setter through _members by name and JNI signature, turning the map into a managed
 * IDictionary and back. The n_ methods serve calls from Java on instances whose managed type
 * overrides a property. They are reached through delegates that the Get...Handler methods create
 * once and cache in the cb_ fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	/// <java-name>com/mitavel/core/models/PopsGetConfigResponse</java-name>
	[global::Android.Runtime.Register ("com/mitavel/core/models/PopsGetConfigResponse", DoNotGenerateAcw=true)]
	public class PopsGetConfigResponse : global::Java.Lang.Object {

		/// <summary>
		/// Metadata for com/mitavel/core/models/PopsGetConfigResponse. All method IDs are resolved
		/// through it by exact name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsGetConfigResponse", typeof (PopsGetConfigResponse));

		/// <summary>
		/// One cached callback delegate per Java accessor, null until its handler method first
		/// runs.
		/// </summary>
		static Delegate cb_getConfigurations;
		static Delegate cb_setConfigurations_Ljava_util_HashMap_;
		static Delegate cb_getResponseError;
		static Delegate cb_setResponseError_Lcom_mitavel_core_models_Error_;
		static Delegate cb_getResponseStatus;
		static Delegate cb_setResponseStatus_I;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type declared by this binding, both from _members, are
		/// reported to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected PopsGetConfigResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PopsGetConfigResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If a subclass constructor has already attached a Java object, stop here so that
			// object is not replaced.
			if (Handle != IntPtr.Zero)
				return;
			// The Java instance is created for the runtime type, so a managed subclass gets its
			// own Java type. The wrapper takes over the returned local reference before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getConfigurations; the getter's Register
		/// attribute names this method.
		/// </summary>
		static Delegate GetGetConfigurationsHandler ()
		{
			if (cb_getConfigurations == null)
				cb_getConfigurations = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetConfigurations));
			return cb_getConfigurations;
		}

		/// <summary>
		/// Serves a Java call to getConfigurations by converting the managed dictionary from
		/// Configurations into a new local reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetConfigurations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Configurations);
		}

		static Delegate GetSetConfigurations_Ljava_util_HashMap_Handler ()
		{
			if (cb_setConfigurations_Ljava_util_HashMap_ == null)
				cb_setConfigurations_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetConfigurations_Ljava_util_HashMap_));
			return cb_setConfigurations_Ljava_util_HashMap_;
		}

		/// <summary>
		/// The incoming map is wrapped without taking its reference, since it belongs to the Java
		/// caller, then passed to the Configurations setter.
		/// </summary>
		static void n_SetConfigurations_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurations)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var configurations = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_configurations, JniHandleOwnership.DoNotTransfer);
			__this.Configurations = configurations;
		}

		/// <summary>
		/// <para>Configurations to tell the frontend instance if it should ask for card verification or verbage text to display on the payment screen.</para>
		/// </summary>
		/// <returns>
		/// <para>One payment config object associated with the authenticated user's record.</para>
		/// </returns>
		/// <java-name>getConfigurations</java-name>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Configurations {
			// The method is found by name and this exact signature, which declares HashMap rather
			// than Map, so it must match the Java declaration. The result is wrapped with
			// TransferLocalRef and owns the reference from the call.
			[global::Android.Runtime.Register ("getConfigurations", "()Ljava/util/HashMap;", "GetGetConfigurationsHandler")]
			get {
				const string __id = "getConfigurations.()Ljava/util/HashMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Turns the dictionary into a Java map reference for setConfigurations. The finally
			// block deletes that local reference on both success and failure, and GC.KeepAlive
			// keeps value alive until the call returns.
			[global::Android.Runtime.Register ("setConfigurations", "(Ljava/util/HashMap;)V", "GetSetConfigurations_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setConfigurations.(Ljava/util/HashMap;)V";
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetResponseErrorHandler ()
		{
			if (cb_getResponseError == null)
				cb_getResponseError = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetResponseError));
			return cb_getResponseError;
		}

		/// <summary>
		/// Returns a new local reference to the Error behind ResponseError for the Java caller.
		/// </summary>
		static IntPtr n_GetResponseError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ResponseError);
		}

		static Delegate GetSetResponseError_Lcom_mitavel_core_models_Error_Handler ()
		{
			if (cb_setResponseError_Lcom_mitavel_core_models_Error_ == null)
				cb_setResponseError_Lcom_mitavel_core_models_Error_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetResponseError_Lcom_mitavel_core_models_Error_));
			return cb_setResponseError_Lcom_mitavel_core_models_Error_;
		}

		/// <summary>
		/// Wraps the incoming Error without taking its reference and stores it through
		/// ResponseError.
		/// </summary>
		static void n_SetResponseError_Lcom_mitavel_core_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.ResponseError = error;
		}

		/// <java-name>getResponseError</java-name>
		public virtual unsafe global::Com.Mitavel.Core.Models.Error ResponseError {
			[global::Android.Runtime.Register ("getResponseError", "()Lcom/mitavel/core/models/Error;", "GetGetResponseErrorHandler")]
			get {
				const string __id = "getResponseError.()Lcom/mitavel/core/models/Error;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the Error's own handle, or a null reference for null. No local reference is
			// created, so only GC.KeepAlive is needed for the duration of the call.
			[global::Android.Runtime.Register ("setResponseError", "(Lcom/mitavel/core/models/Error;)V", "GetSetResponseError_Lcom_mitavel_core_models_Error_Handler")]
			set {
				const string __id = "setResponseError.(Lcom/mitavel/core/models/Error;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetResponseStatusHandler ()
		{
			if (cb_getResponseStatus == null)
				cb_getResponseStatus = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetResponseStatus));
			return cb_getResponseStatus;
		}

		/// <summary>
		/// The status is an int, so it crosses JNI by value with no reference handling beyond
		/// native__this.
		/// </summary>
		static int n_GetResponseStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseStatus;
		}

		static Delegate GetSetResponseStatus_IHandler ()
		{
			if (cb_setResponseStatus_I == null)
				cb_setResponseStatus_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetResponseStatus_I));
			return cb_setResponseStatus_I;
		}

		static void n_SetResponseStatus_I (IntPtr jnienv, IntPtr native__this, int responseStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseStatus = responseStatus;
		}

		/// <java-name>getResponseStatus</java-name>
		public virtual unsafe int ResponseStatus {
			// Reads the int result directly; there is no reference to release.
			[global::Android.Runtime.Register ("getResponseStatus", "()I", "GetGetResponseStatusHandler")]
			get {
				const string __id = "getResponseStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Sends value as a JNI int; nothing is allocated, so the finally block has no work.
			[global::Android.Runtime.Register ("setResponseStatus", "(I)V", "GetSetResponseStatus_IHandler")]
			set {
				const string __id = "setResponseStatus.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
