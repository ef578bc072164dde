/*
 * Wraps a Java response object holding a list of saved Account cards, an int response code, an
 * Error and a session id, so C# code can read and set them. Each public property forwards to the
 * Java getter or setter through _members, which finds the method by name and JNI signature. It
 * also converts lists, strings and objects between Java references and managed values. The static
 * n_ methods handle the reverse direction: when Java calls one of these accessors on an object
 * whose managed type overrides the property, the call reaches the override through a delegate.
 * Each delegate is built by the Get...Handler method that the accessor's Register attribute names,
 * and is then cached in a cb_ field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	/// <summary>
	/// <para>Data model POJO to capture JSON response from the getCards function call in the OnlinePaymentsUtility class.</para>
	/// </summary>
	/// <java-name>com/mitavel/core/models/PopsGetCardsResponse</java-name>
	[global::Android.Runtime.Register ("com/mitavel/core/models/PopsGetCardsResponse", DoNotGenerateAcw=true)]
	public class PopsGetCardsResponse : global::Java.Lang.Object {

		/// <summary>
		/// Metadata for the Java class com/mitavel/core/models/PopsGetCardsResponse. Every method ID
		/// below is looked up through it by exact name and JNI signature, so this class path must
		/// match the Java type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsGetCardsResponse", typeof (PopsGetCardsResponse));

		/// <summary>
		/// One cached callback delegate per Java accessor; each stays null until its Get...Handler
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_getCards;
		static Delegate cb_setCards_Ljava_util_List_;
		static Delegate cb_getResponseCode;
		static Delegate cb_setResponseCode_I;
		static Delegate cb_getResponseError;
		static Delegate cb_setResponseError_Lcom_mitavel_core_models_Error_;
		static Delegate cb_getSessionId;
		static Delegate cb_setSessionId_Ljava_lang_String_;

		/// <summary>
		/// Handle of the Java class this wrapper binds, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// the managed type this binding was declared for, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PopsGetCardsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PopsGetCardsResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A derived managed type may already have attached a Java object before this body
			// runs; in that case nothing is created, so the existing handle is not replaced.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() is passed rather than this class, so a managed subclass gets an instance
			// of its own Java type. The wrapper takes over the returned local reference with
			// TransferLocalRef before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the callback delegate for getCards on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetCardsHandler ()
		{
			if (cb_getCards == null)
				cb_getCards = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCards));
			return cb_getCards;
		}

		/// <summary>
		/// Called from Java. native__this is looked up without taking ownership because that
		/// reference belongs to the caller, and the managed list from Cards becomes a new local
		/// reference returned to Java.
		/// </summary>
		static IntPtr n_GetCards (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.Account>.ToLocalJniHandle (__this.Cards);
		}

		static Delegate GetSetCards_Ljava_util_List_Handler ()
		{
			if (cb_setCards_Ljava_util_List_ == null)
				cb_setCards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCards_Ljava_util_List_));
			return cb_setCards_Ljava_util_List_;
		}

		/// <summary>
		/// Reverse path of setCards: the incoming Java list is wrapped as a managed list without
		/// taking its reference, then stored through the Cards setter, which may be an override.
		/// </summary>
		static void n_SetCards_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cards)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cards = global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.Account>.FromJniHandle (native_cards, JniHandleOwnership.DoNotTransfer);
			__this.Cards = cards;
		}

		/// <summary>
		/// <para>Gets a list of all account objects (cards) the Mitavel account user has saved to their account. A given payment source can have more than one account card for use.</para>
		/// </summary>
		/// <returns>
		/// <para>List of Account objects containing all saved cards.</para>
		/// </returns>
		/// <java-name>getCards</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mitavel.Core.Models.Account> Cards {
			// Calls getCards on the Java object. The result's local reference goes to
			// FromJniHandle with TransferLocalRef, so the returned list owns it and the caller has
			// nothing to free.
			[global::Android.Runtime.Register ("getCards", "()Ljava/util/List;", "GetGetCardsHandler")]
			get {
				const string __id = "getCards.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.Account>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Converts value to a Java list reference and calls setCards. The finally block
			// deletes that local reference even if the Java call throws, and GC.KeepAlive keeps
			// value reachable until the call has returned.
			[global::Android.Runtime.Register ("setCards", "(Ljava/util/List;)V", "GetSetCards_Ljava_util_List_Handler")]
			set {
				const string __id = "setCards.(Ljava/util/List;)V";
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.Account>.ToLocalJniHandle (value);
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

		/// <summary>
		/// Lazily builds and caches the getResponseCode callback delegate, in the same way
		/// GetGetCardsHandler does for getCards.
		/// </summary>
		static Delegate GetGetResponseCodeHandler ()
		{
			if (cb_getResponseCode == null)
				cb_getResponseCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetResponseCode));
			return cb_getResponseCode;
		}

		/// <summary>
		/// An int crosses JNI by value, so the response code callbacks have no references to wrap
		/// or free beyond native__this.
		/// </summary>
		static int n_GetResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseCode;
		}

		static Delegate GetSetResponseCode_IHandler ()
		{
			if (cb_setResponseCode_I == null)
				cb_setResponseCode_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetResponseCode_I));
			return cb_setResponseCode_I;
		}

		static void n_SetResponseCode_I (IntPtr jnienv, IntPtr native__this, int responseCode)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseCode = responseCode;
		}

		/// <java-name>getResponseCode</java-name>
		public virtual unsafe int ResponseCode {
			// Reads the Java int directly; no local reference is produced, so nothing needs
			// cleanup.
			[global::Android.Runtime.Register ("getResponseCode", "()I", "GetGetResponseCodeHandler")]
			get {
				const string __id = "getResponseCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Passes value as a JNI int argument, so nothing is allocated and the finally block
			// has no work. For example, Java calling setResponseCode(5) on an object whose managed
			// type overrides this setter arrives at n_SetResponseCode_I with responseCode 5.
			[global::Android.Runtime.Register ("setResponseCode", "(I)V", "GetSetResponseCode_IHandler")]
			set {
				const string __id = "setResponseCode.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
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
		/// Returns a new local reference to the Java object behind the managed ResponseError, for
		/// the Java caller to receive.
		/// </summary>
		static IntPtr n_GetResponseError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ResponseError);
		}

		static Delegate GetSetResponseError_Lcom_mitavel_core_models_Error_Handler ()
		{
			if (cb_setResponseError_Lcom_mitavel_core_models_Error_ == null)
				cb_setResponseError_Lcom_mitavel_core_models_Error_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetResponseError_Lcom_mitavel_core_models_Error_));
			return cb_setResponseError_Lcom_mitavel_core_models_Error_;
		}

		/// <summary>
		/// The incoming Error reference is wrapped without taking ownership, then stored through
		/// ResponseError.
		/// </summary>
		static void n_SetResponseError_Lcom_mitavel_core_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseError)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var responseError = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (native_responseError, JniHandleOwnership.DoNotTransfer);
			__this.ResponseError = responseError;
		}

		/// <java-name>getResponseError</java-name>
		public virtual unsafe global::Com.Mitavel.Core.Models.Error ResponseError {
			// The result is wrapped with TransferLocalRef, so the returned Error owns the local
			// reference produced by the call.
			[global::Android.Runtime.Register ("getResponseError", "()Lcom/mitavel/core/models/Error;", "GetGetResponseErrorHandler")]
			get {
				const string __id = "getResponseError.()Lcom/mitavel/core/models/Error;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Hands over the Error's own handle, or a null reference when value is null. No new
			// local reference is made, so nothing is deleted; GC.KeepAlive keeps value from being
			// collected before Java has used the handle.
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

		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSessionId));
			return cb_getSessionId;
		}

		/// <summary>
		/// Copies SessionId into a new Java string whose local reference goes back to the caller.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SessionId);
		}

		static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionId_Ljava_lang_String_ == null)
				cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSessionId_Ljava_lang_String_));
			return cb_setSessionId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is read into a managed string without taking its reference, then stored
		/// through SessionId.
		/// </summary>
		static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsGetCardsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sessionId = global::Android.Runtime.JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			__this.SessionId = sessionId;
		}

		/// <java-name>getSessionId</java-name>
		public virtual unsafe string SessionId {
			// The returned Java string is read into a managed string, and its local reference is
			// released through TransferLocalRef.
			[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// NewString makes a local Java string reference, which the finally block deletes once
			// setSessionId returns or throws.
			[global::Android.Runtime.Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionId.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
