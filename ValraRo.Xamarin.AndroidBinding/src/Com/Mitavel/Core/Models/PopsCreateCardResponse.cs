/*
 * Wraps a Java response object that holds an error object, an integer status and an array of
 * stored accounts. The error and status are properties whose getters and setters call into Java
 * through _members, while cached n_ callbacks let Java calls reach managed overrides. The stored
 * accounts are a GetStoredAccounts/SetStoredAccounts method pair instead of a property, and each
 * call converts between a managed Account[] and a separate Java array. After a set, the elements
 * are copied back so that the array on the calling side reflects the array the other side ended up
 * with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardResponse']"
	[global::Android.Runtime.RegisterAttribute("com/mitavel/core/models/PopsCreateCardResponse", DoNotGenerateAcw=true)]
	public class PopsCreateCardResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cached entry delegates. Each stays null until its handler method first builds it and is
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getResponseError;
		static Delegate cb_setResponseError_Lcom_mitavel_core_models_Error_;
		static Delegate cb_getResponseStatus;
		static Delegate cb_setResponseStatus_I;
		static Delegate cb_getStoredAccounts;
		static Delegate cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_;

		/// <summary>
		/// Hides the inherited member and returns the handle of this class's Java type, looked up
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides who owns javaReference.
		/// </summary>
		protected PopsCreateCardResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardResponse']/constructor[@name='PopsCreateCardResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PopsCreateCardResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java peer is already attached, so there is never a second
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// Start, attach the handle, then finish. The handle must be set before
			// FinishCreateInstance runs on this instance.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetResponseErrorHandler ()
		{
			if (cb_getResponseError == null)
				cb_getResponseError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseError);
			return cb_getResponseError;
		}

		static IntPtr n_GetResponseError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the Java object behind the managed Error.
			return JNIEnv.ToLocalJniHandle (__this.ResponseError);
		}

		static Delegate GetSetResponseError_Lcom_mitavel_core_models_Error_Handler ()
		{
			if (cb_setResponseError_Lcom_mitavel_core_models_Error_ == null)
				cb_setResponseError_Lcom_mitavel_core_models_Error_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseError_Lcom_mitavel_core_models_Error_);
			return cb_setResponseError_Lcom_mitavel_core_models_Error_;
		}

		static void n_SetResponseError_Lcom_mitavel_core_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseError)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error handle is borrowed from the caller and wrapped before the virtual setter
			// runs.
			global::Com.Mitavel.Core.Models.Error responseError = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (native_responseError, JniHandleOwnership.DoNotTransfer);
			__this.ResponseError = responseError;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardResponse']/method[@name='getResponseError' and count(parameter)=0]"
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
			[global::Android.Runtime.Register ("setResponseError", "(Lcom/mitavel/core/models/Error;)V", "GetSetResponseError_Lcom_mitavel_core_models_Error_Handler")]
			set {
				const string __id = "setResponseError.(Lcom/mitavel/core/models/Error;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null error is sent as a null reference. Otherwise the existing handle is
					// passed without a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until Java has returned, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetResponseStatusHandler ()
		{
			if (cb_getResponseStatus == null)
				cb_getResponseStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseStatus);
			return cb_getResponseStatus;
		}

		static int n_GetResponseStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status is a primitive int, so it passes through with no reference handling.
			return __this.ResponseStatus;
		}

		static Delegate GetSetResponseStatus_IHandler ()
		{
			if (cb_setResponseStatus_I == null)
				cb_setResponseStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResponseStatus_I);
			return cb_setResponseStatus_I;
		}

		static void n_SetResponseStatus_I (IntPtr jnienv, IntPtr native__this, int responseStatus)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseStatus = responseStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
		public virtual unsafe int ResponseStatus {
			[global::Android.Runtime.Register ("getResponseStatus", "()I", "GetGetResponseStatusHandler")]
			get {
				const string __id = "getResponseStatus.()I";
				try {
					// An int result needs no conversion or release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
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

		/// <summary>
		/// Built lazily like the other handlers and named by the GetStoredAccounts Register
		/// attribute.
		/// </summary>
		static Delegate GetGetStoredAccountsHandler ()
		{
			if (cb_getStoredAccounts == null)
				cb_getStoredAccounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoredAccounts);
			return cb_getStoredAccounts;
		}

		static IntPtr n_GetStoredAccounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array from the virtual GetStoredAccounts is converted into a new Java array that
			// Java then owns, so an override's result is what Java receives.
			return JNIEnv.NewArray (__this.GetStoredAccounts ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardResponse']/method[@name='getStoredAccounts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStoredAccounts", "()[Lcom/mitavel/core/models/Account;", "GetGetStoredAccountsHandler")]
		public virtual unsafe global::Com.Mitavel.Core.Models.Account[] GetStoredAccounts ()
		{
			const string __id = "getStoredAccounts.()[Lcom/mitavel/core/models/Account;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray builds a managed Account[] from the returned Java array. With
				// TransferLocalRef it also frees that array's local reference, so each call
				// returns a new managed array.
				return (global::Com.Mitavel.Core.Models.Account[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mitavel.Core.Models.Account));
			} finally {
			}
		}

		static Delegate GetSetStoredAccounts_arrayLcom_mitavel_core_models_Account_Handler ()
		{
			if (cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_ == null)
				cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoredAccounts_arrayLcom_mitavel_core_models_Account_);
			return cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_;
		}

		static void n_SetStoredAccounts_arrayLcom_mitavel_core_models_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storedAccounts)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is borrowed, so it is copied into a managed array rather than taken
			// over. That copy is what the virtual setter receives.
			global::Com.Mitavel.Core.Models.Account[] storedAccounts = (global::Com.Mitavel.Core.Models.Account[]) JNIEnv.GetArray (native_storedAccounts, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Mitavel.Core.Models.Account));
			__this.SetStoredAccounts (storedAccounts);
			// When there is an array, its managed elements are written back into the Java array,
			// so element changes made by an override reach the Java caller. A null array skips
			// this step.
			if (storedAccounts != null)
				JNIEnv.CopyArray (storedAccounts, native_storedAccounts);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardResponse']/method[@name='setStoredAccounts' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.Account[]']]"
		[global::Android.Runtime.Register ("setStoredAccounts", "([Lcom/mitavel/core/models/Account;)V", "GetSetStoredAccounts_arrayLcom_mitavel_core_models_Account_Handler")]
		public virtual unsafe void SetStoredAccounts (global::Com.Mitavel.Core.Models.Account[] storedAccounts)
		{
			const string __id = "setStoredAccounts.([Lcom/mitavel/core/models/Account;)V";
			// The Java array is created before the try so the finally block can sync and release
			// it.
			IntPtr native_storedAccounts = JNIEnv.NewArray (storedAccounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_storedAccounts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (storedAccounts != null) {
					// Copying back must come before DeleteLocalRef frees the Java array. Only a
					// non-null managed array has a Java counterpart to sync and delete.
					JNIEnv.CopyArray (native_storedAccounts, storedAccounts);
					JNIEnv.DeleteLocalRef (native_storedAccounts);
				}
				// Keeps the managed array and its elements reachable until the Java call and the
				// copy-back have finished.
				global::System.GC.KeepAlive (storedAccounts);
			}
		}

		/// <summary>
		/// The shared member table for this class, built from the Java class name and the managed
		/// type. All accessors, the constructor and class_ref use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsCreateCardResponse", typeof (PopsCreateCardResponse));
	}
}
