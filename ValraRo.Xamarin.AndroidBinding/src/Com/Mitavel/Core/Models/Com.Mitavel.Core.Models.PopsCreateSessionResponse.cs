/*
 * Wraps a Java create-session response object so managed code can read and write its configuration
 * map, error object, integer status, 64-bit expiration, transaction reference string and
 * stored-account array. Each accessor turns its managed value into a JNI argument and calls the
 * Java getter or setter through the shared _members table by name and signature. It then converts
 * the result back, releasing any temporary local reference in a finally block. Each Java method
 * also has a static n_ callback, with a lazily cached delegate named in its Register attribute, so
 * Java can call into a managed override the other way. An instance needs its Java handle, set by
 * either constructor, before any accessor can run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here instead of
	/// producing a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mitavel/core/models/PopsCreateSessionResponse", DoNotGenerateAcw=true)]
	public class PopsCreateSessionResponse : Java.Lang.Object {
		/// <summary>
		/// Holds the Java class and caches its method IDs; every accessor looks up its method by a
		/// "name.signature" string. A name or signature that no longer matches the Java class fails
		/// only when that accessor is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsCreateSessionResponse", typeof (PopsCreateSessionResponse));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members; ThresholdClass returns the
		/// same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PopsCreateSessionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/constructor[@name='PopsCreateSessionResponse' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PopsCreateSessionResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this object is built as the managed peer of an existing Java object, Handle is
			// already set, and returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses GetType() rather than this class, so a managed subclass gets its own Java type
			// instead of the bare bound class.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper the owner of the new local reference;
			// FinishCreateInstance then runs the Java no-argument constructor.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getConfigurations callback; built on first request and reused
		/// after.
		/// </summary>
		static Delegate cb_getConfigurations;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime requests it when a managed
		/// override must be reachable from Java, and CreateDelegate wraps n_GetConfigurations for
		/// that use.
		/// </summary>
		static Delegate GetGetConfigurationsHandler ()
		{
			if (cb_getConfigurations == null)
				cb_getConfigurations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurations);
			return cb_getConfigurations;
		}

		static IntPtr n_GetConfigurations (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this object belongs to the Java caller; the
			// lookup returns the matching managed peer.
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the managed property so an override's value is used, then hands Java a
			// new local reference to a Java Map.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Configurations);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setConfigurations callback, created once on first request like
		/// the getter's.
		/// </summary>
		static Delegate cb_setConfigurations_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetConfigurations_Ljava_util_Map_Handler ()
		{
			if (cb_setConfigurations_Ljava_util_Map_ == null)
				cb_setConfigurations_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfigurations_Ljava_util_Map_);
			return cb_setConfigurations_Ljava_util_Map_;
		}

		static void n_SetConfigurations_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurations)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map without taking ownership of the caller's reference, then
			// assigns it through the property so an override receives it.
			IDictionary<string, global::Java.Lang.Object>? configurations = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_configurations, JniHandleOwnership.DoNotTransfer)!;
			__this.Configurations = configurations;
		}
#pragma warning restore 0169

		public virtual unsafe IDictionary<string, global::Java.Lang.Object>? Configurations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='getConfigurations' and count(parameter)=0]"
			[Register ("getConfigurations", "()Ljava/util/Map;", "GetGetConfigurationsHandler")]
			get {
				const string __id = "getConfigurations.()Ljava/util/Map;";
				// __id pairs the Java method name with its JNI signature; the getter takes no
				// arguments, so null is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the dictionary wrapper; a
				// Java null comes back as null.
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setConfigurations", "(Ljava/util/Map;)V", "GetSetConfigurations_Ljava_util_Map_Handler")]
			set {
				const string __id = "setConfigurations.(Ljava/util/Map;)V";
				// Converts the dictionary to a Java Map local reference before the call; a null
				// dictionary is sent as a Java null.
				IntPtr native_value = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so the temporary reference never leaks;
					// KeepAlive stops value and its Java peer from being collected before the call
					// returns.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getError callback, built once on first request.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Error's Java peer for Java to take, or zero
			// when Error is null.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		static Delegate cb_setError_Lcom_mitavel_core_models_Error_;
#pragma warning disable 0169
		static Delegate GetSetError_Lcom_mitavel_core_models_Error_Handler ()
		{
			if (cb_setError_Lcom_mitavel_core_models_Error_ == null)
				cb_setError_Lcom_mitavel_core_models_Error_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetError_Lcom_mitavel_core_models_Error_);
			return cb_setError_Lcom_mitavel_core_models_Error_;
		}

		static void n_SetError_Lcom_mitavel_core_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the incoming Error without owning the
			// caller's reference.
			Error? error = global::Java.Lang.Object.GetObject<Error> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.Error = error;
		}
#pragma warning restore 0169

		public virtual unsafe Error? Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/mitavel/core/models/Error;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Lcom/mitavel/core/models/Error;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Error and takes its local reference; gives null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setError", "(Lcom/mitavel/core/models/Error;)V", "GetSetError_Lcom_mitavel_core_models_Error_Handler")]
			set {
				const string __id = "setError.(Lcom/mitavel/core/models/Error;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing Java peer handle directly, so no temporary reference needs
				// deleting; a null Error is sent as zero, a Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive until Java has finished with its handle.
				GC.KeepAlive (value);
			}
		}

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
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// int crosses JNI by value, so this callback and the setter's need no conversion or
			// cleanup.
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

		static void n_SetResponseStatus_I (IntPtr jnienv, IntPtr native__this, int responseCode)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResponseStatus = responseCode;
		}
#pragma warning restore 0169

		public virtual unsafe int ResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
			[Register ("getResponseStatus", "()I", "GetGetResponseStatusHandler")]
			get {
				const string __id = "getResponseStatus.()I";
				// The int result comes back by value; there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setResponseStatus", "(I)V", "GetSetResponseStatus_IHandler")]
			set {
				const string __id = "setResponseStatus.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot lives on the stack for this call only; nothing is
				// allocated that needs freeing.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getSessionExpiration callback; the long value crosses JNI
		/// unchanged.
		/// </summary>
		static Delegate cb_getSessionExpiration;
#pragma warning disable 0169
		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration == null)
				cb_getSessionExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionExpiration);
			return cb_getSessionExpiration;
		}

		static long n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionExpiration;
		}
#pragma warning restore 0169

		static Delegate cb_setSessionExpiration_J;
#pragma warning disable 0169
		static Delegate GetSetSessionExpiration_JHandler ()
		{
			if (cb_setSessionExpiration_J == null)
				cb_setSessionExpiration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSessionExpiration_J);
			return cb_setSessionExpiration_J;
		}

		static void n_SetSessionExpiration_J (IntPtr jnienv, IntPtr native__this, long sessionExpiration)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionExpiration = sessionExpiration;
		}
#pragma warning restore 0169

		public virtual unsafe long SessionExpiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='getSessionExpiration' and count(parameter)=0]"
			[Register ("getSessionExpiration", "()J", "GetGetSessionExpirationHandler")]
			get {
				const string __id = "getSessionExpiration.()J";
				// Uses the Int64 invoke to match the J (long) return type in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setSessionExpiration", "(J)V", "GetSetSessionExpiration_JHandler")]
			set {
				const string __id = "setSessionExpiration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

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
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string to a new local java.lang.String for Java to take; a null
			// string becomes a Java null.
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
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string? transactionReferenceId = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionReferenceId = transactionReferenceId;
		}
#pragma warning restore 0169

		public virtual unsafe string? TransactionReferenceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='getTransactionReferenceId' and count(parameter)=0]"
			[Register ("getTransactionReferenceId", "()Ljava/lang/String;", "GetGetTransactionReferenceIdHandler")]
			get {
				const string __id = "getTransactionReferenceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned String and frees its local reference; a Java null gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransactionReferenceId", "(Ljava/lang/String;)V", "GetSetTransactionReferenceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionReferenceId.(Ljava/lang/String;)V";
				// Temporary Java String built from value; the finally block deletes it whether or
				// not the setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getStoredAccounts;
#pragma warning disable 0169
		static Delegate GetGetStoredAccountsHandler ()
		{
			if (cb_getStoredAccounts == null)
				cb_getStoredAccounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoredAccounts);
			return cb_getStoredAccounts;
		}

		static IntPtr n_GetStoredAccounts (IntPtr jnienv, IntPtr native__this)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a fresh Java Account array from the managed result, and Java
			// receives that new local reference.
			return JNIEnv.NewArray (__this.GetStoredAccounts ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='getStoredAccounts' and count(parameter)=0]"
		[Register ("getStoredAccounts", "()[Lcom/mitavel/core/models/Account;", "GetGetStoredAccountsHandler")]
		public virtual unsafe global::Com.Mitavel.Core.Models.Account [] GetStoredAccounts ()
		{
			const string __id = "getStoredAccounts.()[Lcom/mitavel/core/models/Account;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the elements into a new managed Account[], so writing into the
			// returned array does not change the Java array; pass a changed array to
			// SetStoredAccounts to store it.
			return (global::Com.Mitavel.Core.Models.Account[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mitavel.Core.Models.Account));
		}

		/// <summary>
		/// Cached delegate for the setStoredAccounts callback, built once on first request.
		/// </summary>
		static Delegate cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_;
#pragma warning disable 0169
		static Delegate GetSetStoredAccounts_arrayLcom_mitavel_core_models_Account_Handler ()
		{
			if (cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_ == null)
				cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoredAccounts_arrayLcom_mitavel_core_models_Account_);
			return cb_setStoredAccounts_arrayLcom_mitavel_core_models_Account_;
		}

		static void n_SetStoredAccounts_arrayLcom_mitavel_core_models_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storedAccounts)
		{
			PopsCreateSessionResponse __this = global::Java.Lang.Object.GetObject<PopsCreateSessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java array into a managed array; a Java null gives null, which
			// is passed on to SetStoredAccounts as is.
			global::Com.Mitavel.Core.Models.Account[]? storedAccounts = (global::Com.Mitavel.Core.Models.Account[]?) JNIEnv.GetArray (native_storedAccounts, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Mitavel.Core.Models.Account));
			__this.SetStoredAccounts (storedAccounts!);
			// After the managed setter runs, elements it replaced are copied back into the
			// caller's Java array so both sides match; this is skipped for a null array.
			if (storedAccounts != null)
				JNIEnv.CopyArray (storedAccounts, native_storedAccounts);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateSessionResponse']/method[@name='setStoredAccounts' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.Account[]']]"
		[Register ("setStoredAccounts", "([Lcom/mitavel/core/models/Account;)V", "GetSetStoredAccounts_arrayLcom_mitavel_core_models_Account_Handler")]
		public virtual unsafe void SetStoredAccounts (global::Com.Mitavel.Core.Models.Account[] storedAccounts)
		{
			const string __id = "setStoredAccounts.([Lcom/mitavel/core/models/Account;)V";
			// Builds a temporary Java array that holds each Account's Java peer.
			IntPtr native_storedAccounts = JNIEnv.NewArray (storedAccounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_storedAccounts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null array, elements Java wrote during the call are copied back into
				// storedAccounts before the temporary Java array is released, and the managed
				// array is kept alive until then.
				if (storedAccounts != null) {
					JNIEnv.CopyArray (native_storedAccounts, storedAccounts);
					JNIEnv.DeleteLocalRef (native_storedAccounts);
					GC.KeepAlive (storedAccounts);
				}
			}
		}

	}
}
