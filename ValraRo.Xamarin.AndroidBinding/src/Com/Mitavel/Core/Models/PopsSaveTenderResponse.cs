/*
 * Wraps an existing Java class so managed code can read and write three properties on it: a nested
 * `Error` object, an `int` status and a string reference id. Each property accessor calls the
 * matching Java getter or setter through the shared `_members` table, keyed by a "name.signature"
 * string. For the opposite direction, each static `n_` method lets Java reach a managed override
 * of a property, and its `Get…Handler` method creates the delegate on first request and caches it.
 * Objects and strings cross as JNI handles: `GetObject`, `JNIEnv.GetString` and `JNIEnv.NewString`
 * convert them, and each call states who owns the reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models {
	/// <summary>
	/// `DoNotGenerateAcw=true` keeps the build from emitting a Java wrapper for this type, because
	/// the named Java class already exists and is only bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/mitavel/core/models/PopsSaveTenderResponse", DoNotGenerateAcw=true)]
	public class PopsSaveTenderResponse : global::Java.Lang.Object {
		/// <summary>
		/// Single per-type lookup for the Java class and its method IDs; the constructor and every
		/// property accessor resolve their Java members through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsSaveTenderResponse", typeof (PopsSaveTenderResponse));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the same `_members` table, so its machinery looks up methods
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` give the runtime the Java class and managed type
		/// this binding stands for, used when calls are made on instances of managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, as `GetObject` does in the callbacks
		/// below; `transfer` says whether this wrapper takes over the given reference.
		/// </summary>
		protected PopsSaveTenderResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getResponseError;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on the `ResponseError` getter; the runtime asks for it
		/// when a managed subclass's methods are registered with Java, and the delegate is built
		/// once and then reused.
		/// </summary>
		static Delegate GetGetResponseErrorHandler ()
		{
			if (cb_getResponseError == null)
				cb_getResponseError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseError);
			return cb_getResponseError;
		}

		static IntPtr n_GetResponseError (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because `native__this` belongs to the Java caller; the wrapper must
			// not release it.
			Com.Mitavel.Core.Models.PopsSaveTenderResponse __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Models.PopsSaveTenderResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually, so a subclass override answers, then hands Java a new
			// local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.ResponseError);
		}
#pragma warning restore 0169

		static Delegate cb_setResponseError_Lcom_mitavel_core_models_Error_;
#pragma warning disable 0169
		static Delegate GetSetResponseError_Lcom_mitavel_core_models_Error_Handler ()
		{
			if (cb_setResponseError_Lcom_mitavel_core_models_Error_ == null)
				cb_setResponseError_Lcom_mitavel_core_models_Error_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseError_Lcom_mitavel_core_models_Error_);
			return cb_setResponseError_Lcom_mitavel_core_models_Error_;
		}

		static void n_SetResponseError_Lcom_mitavel_core_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseError)
		{
			Com.Mitavel.Core.Models.PopsSaveTenderResponse __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Models.PopsSaveTenderResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java `Error` handle without taking ownership before assigning it
			// through the managed setter.
			global::Com.Mitavel.Core.Models.Error? responseError = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (native_responseError, JniHandleOwnership.DoNotTransfer)!;
			__this.ResponseError = responseError;
		}
#pragma warning restore 0169

		static Delegate cb_getResponseStatus;
#pragma warning disable 0169
		static Delegate GetGetResponseStatusHandler ()
		{
			if (cb_getResponseStatus == null)
				cb_getResponseStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseStatus);
			return cb_getResponseStatus;
		}

		static int n_GetResponseStatus (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mitavel.Core.Models.PopsSaveTenderResponse __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Models.PopsSaveTenderResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An `int` crosses JNI unchanged, so no conversion or reference handling is needed
			// here or in the setter callback.
			return __this.ResponseStatus;
		}
#pragma warning restore 0169

		static Delegate cb_setResponseStatus_I;
#pragma warning disable 0169
		static Delegate GetSetResponseStatus_IHandler ()
		{
			if (cb_setResponseStatus_I == null)
				cb_setResponseStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResponseStatus_I);
			return cb_setResponseStatus_I;
		}

		static void n_SetResponseStatus_I (IntPtr jnienv, IntPtr native__this, int responseStatus)
		{
			Com.Mitavel.Core.Models.PopsSaveTenderResponse __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Models.PopsSaveTenderResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResponseStatus = responseStatus;
		}
#pragma warning restore 0169

		static Delegate cb_getTransactionReferenceId;
#pragma warning disable 0169
		static Delegate GetGetTransactionReferenceIdHandler ()
		{
			if (cb_getTransactionReferenceId == null)
				cb_getTransactionReferenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionReferenceId);
			return cb_getTransactionReferenceId;
		}

		static IntPtr n_GetTransactionReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mitavel.Core.Models.PopsSaveTenderResponse __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Models.PopsSaveTenderResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a fresh Java string as a local reference returned to the Java caller.
			return JNIEnv.NewString (__this.TransactionReferenceId);
		}
#pragma warning restore 0169

		static Delegate cb_setTransactionReferenceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionReferenceId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionReferenceId_Ljava_lang_String_ == null)
				cb_setTransactionReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionReferenceId_Ljava_lang_String_);
			return cb_setTransactionReferenceId_Ljava_lang_String_;
		}

		static void n_SetTransactionReferenceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionReferenceId)
		{
			Com.Mitavel.Core.Models.PopsSaveTenderResponse __this = global::Java.Lang.Object.GetObject<Com.Mitavel.Core.Models.PopsSaveTenderResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's contents into a managed string, leaving the caller's
			// reference untouched.
			string? transactionReferenceId = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer)!;
			__this.TransactionReferenceId = transactionReferenceId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/constructor[@name='PopsSaveTenderResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PopsSaveTenderResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, for example when Java itself
			// created it and is now activating this wrapper, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing `this.GetType()` lets a managed subclass get its own Java counterpart
				// instead of this class; creation is split in two so the peer is attached before
				// the Java `()V` constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				// `TransferLocalRef` lets the wrapper take over the local reference from creation
				// and keep its own reference instead.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		public virtual unsafe global::Com.Mitavel.Core.Models.Error? ResponseError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/method[@name='getResponseError' and count(parameter)=0]"
			[Register ("getResponseError", "()Lcom/mitavel/core/models/Error;", "GetGetResponseErrorHandler")]
			get {
				const string __id = "getResponseError.()Lcom/mitavel/core/models/Error;";

				// The getter has no arguments, so `null` is passed; the returned local reference
				// is handed to `GetObject`, which takes ownership and releases it after wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/method[@name='setResponseError' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.Error']]"
			[Register ("setResponseError", "(Lcom/mitavel/core/models/Error;)V", "GetSetResponseError_Lcom_mitavel_core_models_Error_Handler")]
			set {
				const string __id = "setResponseError.(Lcom/mitavel/core/models/Error;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a Java null; otherwise the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the `value` wrapper reachable until the Java call returns, so its
					// handle is not released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe int ResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
			[Register ("getResponseStatus", "()I", "GetGetResponseStatusHandler")]
			get {
				const string __id = "getResponseStatus.()I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Returned directly; an `int` needs no handle conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/method[@name='setResponseStatus' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResponseStatus", "(I)V", "GetSetResponseStatus_IHandler")]
			set {
				const string __id = "setResponseStatus.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed by value; nothing to release afterwards, unlike the string setter.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public virtual unsafe string? TransactionReferenceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/method[@name='getTransactionReferenceId' and count(parameter)=0]"
			[Register ("getTransactionReferenceId", "()Ljava/lang/String;", "GetGetTransactionReferenceIdHandler")]
			get {
				const string __id = "getTransactionReferenceId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed one and frees the local reference; a null
				// Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsSaveTenderResponse']/method[@name='setTransactionReferenceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransactionReferenceId", "(Ljava/lang/String;)V", "GetSetTransactionReferenceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionReferenceId.(Ljava/lang/String;)V";
				// The Java string exists only for this call; the `finally` deletes it even if the
				// Java setter throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
