/*
 * Wraps a Java model object so managed code can read and set a numeric response code, an error
 * object and an array of accounts; the values live on the Java side, not in managed fields.
 * Managed calls are forwarded through JNI using the shared static _members table, which finds each
 * Java method by name and signature. Calls in the other direction go from Java through a handler
 * method that builds and caches a delegate, then an n_ method that finds the managed wrapper for
 * the Java object and calls the virtual member. The constructor creates the backing Java instance,
 * unless a handle is already set.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Java.Interop;
using Com.Mitavel.Core.Models;


namespace Com.Mitavel.Core.Models
{
	/// <summary>
	/// Register ties this type to the Java class name, so the runtime can map Java objects of that
	/// class to this wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/mitavel/core/models/PopsRemoveCardResponse", DoNotGenerateAcw=true)]
	public class PopsRemoveCardResponse : global::Java.Lang.Object {
		/// <summary>
		/// Each get and set is a JNI round trip to the Java getter or setter, so reading twice can
		/// give different values if Java code changes the field in between.
		/// </summary>
		public virtual unsafe int ResponseCode
		{
			[global::Android.Runtime.Register ("getResponseCode", "()I", "GetGetResponseCodeHandler")]
			get {
				// The id joins the Java method name and its JNI signature, here no arguments and
				// an int result; it must match the Java method exactly or the lookup in _members
				// fails.
				const string __id = "getResponseCode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setResponseCode", "(I)V", "GetSetResponseCode_IHandler")]
			set {
				const string __id = "setResponseCode.(I)V";
				// A one-slot argument buffer on the stack, which only has to live for the length
				// of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached delegate for Java-to-managed calls to the getter; it is built on the first
		/// request and then reused.
		/// </summary>
		static Delegate cb_getResponseCode;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on the
		/// getter.
		/// </summary>
		static Delegate GetGetResponseCodeHandler ()
		{
			if (cb_getResponseCode == null)
				cb_getResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseCode);
			return cb_getResponseCode;
		}

		static int n_GetResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; the wrapper must not
			// release it.
			global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseCode;
		}
#pragma warning restore 0169

		static Delegate cb_setResponseCode_I;
#pragma warning disable 0169
		static Delegate GetSetResponseCode_IHandler ()
		{
			if (cb_setResponseCode_I == null)
				cb_setResponseCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResponseCode_I);
			return cb_setResponseCode_I;
		}

		static void n_SetResponseCode_I (IntPtr jnienv, IntPtr native__this, int responseCode)
		{
			global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseCode = responseCode;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Mitavel.Core.Models.Error ResponseError
		{
			[global::Android.Runtime.Register ("getResponseError", "()Lcom/mitavel/core/models/Error;", "GetGetResponseErrorHandler")]
			get {
				const string __id = "getResponseError.()Lcom/mitavel/core/models/Error;";
				// TransferLocalRef hands the local reference returned by Java to the wrapper,
				// which then owns and frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setResponseError", "(Lcom/mitavel/core/models/Error;)V", "GetSetResponseError_Lcom_mitavel_core_models_Error_Handler")]
			set {
				const string __id = "setResponseError.(Lcom/mitavel/core/models/Error;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the JNI call returns, so its Java handle cannot be
				// released by a finalizer while Java still uses it.
				GC.KeepAlive (value);
			}
		}
		static Delegate cb_getResponseError;
#pragma warning disable 0169
		static Delegate GetGetResponseErrorHandler ()
		{
			if (cb_getResponseError == null)
				cb_getResponseError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseError);
			return cb_getResponseError;
		}

		static IntPtr n_GetResponseError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for the Java caller, built from the managed property
			// value.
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
			global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming error handle without taking ownership of it.
			global::Com.Mitavel.Core.Models.Error responseError = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (native_responseError, JniHandleOwnership.DoNotTransfer);
			__this.ResponseError = responseError;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the stored accounts.</para>
		/// </summary>
		[global::Android.Runtime.Register ("getStoredAccounts", "()[Lcom/mitavel/core/models/Account;", "GetGetStoredAccountsHandler")]
		public virtual unsafe global::Com.Mitavel.Core.Models.Account[] GetStoredAccounts ()
		{
			const string __id = "getStoredAccounts.()[Lcom/mitavel/core/models/Account;";
			// GetArray copies the Java array into a new managed Account array and frees the local
			// reference; changes made to the returned array do not reach Java.
			return (global::Com.Mitavel.Core.Models.Account[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mitavel.Core.Models.Account));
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
			global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed result, so Java receives a copy.
			return JNIEnv.NewArray (__this.GetStoredAccounts ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This handler is named in the Register attribute on SetStoredAccounts below.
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
			global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Models.Account[] storedAccounts = (global::Com.Mitavel.Core.Models.Account[]) JNIEnv.GetArray (native_storedAccounts, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Mitavel.Core.Models.Account));
			__this.SetStoredAccounts (storedAccounts);
			// Copies the elements back after the managed setter runs, so an element the override
			// replaces also shows in the Java caller's array; a null array is skipped.
			if (storedAccounts != null)
				JNIEnv.CopyArray (storedAccounts, native_storedAccounts);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsRemoveCardResponse']/method[@name='setStoredAccounts' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.Account[]']]"
		[global::Android.Runtime.Register ("setStoredAccounts", "([Lcom/mitavel/core/models/Account;)V", "GetSetStoredAccounts_arrayLcom_mitavel_core_models_Account_Handler")]
		public virtual unsafe void SetStoredAccounts (global::Com.Mitavel.Core.Models.Account[] storedAccounts)
		{
			const string __id = "setStoredAccounts.([Lcom/mitavel/core/models/Account;)V";
			// NewArray makes a Java copy of the managed elements to pass to Java.
			IntPtr native_storedAccounts = JNIEnv.NewArray (storedAccounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_storedAccounts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the Java call, even if it throws, Java-side element changes are copied
				// back: if Java replaces element 0, storedAccounts[0] holds that new Account on
				// return. The local reference is freed next, and the whole block is skipped for a
				// null array.
				if (storedAccounts != null) {
					JNIEnv.CopyArray (native_storedAccounts, storedAccounts);
					JNIEnv.DeleteLocalRef (native_storedAccounts);
					GC.KeepAlive (storedAccounts);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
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
		/// Report the Java class and managed type of this binding to the Java.Lang.Object base
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single table per type that caches the Java class and its method ids, looked up by the
		/// id strings used above.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mitavel/core/models/PopsRemoveCardResponse", typeof (PopsRemoveCardResponse));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsRemoveCardResponse']/constructor[@name='PopsRemoveCardResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PopsRemoveCardResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example when the runtime builds this wrapper for a
			// Java object, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java type. The handle is set before
			// FinishCreateInstance runs the Java constructor, so calls back into managed code
			// during that constructor can find this object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether the wrapper takes over that
		/// reference or leaves it to the caller.
		/// </summary>
		protected PopsRemoveCardResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
