/*
 * Wraps a Java request object holding two strings, a one-time token and a session id, so C# code
 * can read and set them. Each property calls the Java getter or setter through _members,
 * converting between managed strings and Java string references and deleting the local references
 * it creates. The n_ methods handle Java calls on instances whose managed type overrides a
 * property. They go through delegates that the Get...Handler methods build once and cache in the
 * cb_ fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	/// <java-name>com/mitavel/core/models/PopsRemoveCardRequest</java-name>
	[global::Android.Runtime.Register ("com/mitavel/core/models/PopsRemoveCardRequest", DoNotGenerateAcw=true)]
	public class PopsRemoveCardRequest : global::Java.Lang.Object {

		/// <summary>
		/// Metadata for com/mitavel/core/models/PopsRemoveCardRequest. Method IDs are resolved
		/// through it by exact name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsRemoveCardRequest", typeof (PopsRemoveCardRequest));

		/// <summary>
		/// Cached callback delegates, one per Java accessor, null until first requested.
		/// </summary>
		static Delegate cb_getOneTimeToken;
		static Delegate cb_setOneTimeToken_Ljava_lang_String_;
		static Delegate cb_getSessionID;
		static Delegate cb_setSessionID_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected PopsRemoveCardRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PopsRemoveCardRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Returns early when a subclass has already attached a Java object, so that handle is
			// not replaced.
			if (Handle != IntPtr.Zero)
				return;
			// Creates the Java object for the runtime type and hands the returned local reference
			// to this wrapper before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetGetOneTimeTokenHandler ()
		{
			if (cb_getOneTimeToken == null)
				cb_getOneTimeToken = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOneTimeToken));
			return cb_getOneTimeToken;
		}

		/// <summary>
		/// Copies the managed OneTimeToken into a new Java string whose local reference goes back
		/// to the caller.
		/// </summary>
		static IntPtr n_GetOneTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsRemoveCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.OneTimeToken);
		}

		static Delegate GetSetOneTimeToken_Ljava_lang_String_Handler ()
		{
			if (cb_setOneTimeToken_Ljava_lang_String_ == null)
				cb_setOneTimeToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOneTimeToken_Ljava_lang_String_));
			return cb_setOneTimeToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string without taking its reference, then stores it through
		/// OneTimeToken, which may be an override.
		/// </summary>
		static void n_SetOneTimeToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oneTimeToken)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsRemoveCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var oneTimeToken = global::Android.Runtime.JNIEnv.GetString (native_oneTimeToken, JniHandleOwnership.DoNotTransfer);
			__this.OneTimeToken = oneTimeToken;
		}

		/// <java-name>getOneTimeToken</java-name>
		public virtual unsafe string OneTimeToken {
			// The call's result is read into a managed string, and its local reference is released
			// with TransferLocalRef.
			[global::Android.Runtime.Register ("getOneTimeToken", "()Ljava/lang/String;", "GetGetOneTimeTokenHandler")]
			get {
				const string __id = "getOneTimeToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// NewString creates a local Java string reference, which the finally block deletes
			// whether or not setOneTimeToken throws.
			[global::Android.Runtime.Register ("setOneTimeToken", "(Ljava/lang/String;)V", "GetSetOneTimeToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOneTimeToken.(Ljava/lang/String;)V";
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

		static Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSessionID));
			return cb_getSessionID;
		}

		/// <summary>
		/// Works like n_GetOneTimeToken, but for SessionID.
		/// </summary>
		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsRemoveCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SessionID);
		}

		static Delegate GetSetSessionID_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionID_Ljava_lang_String_ == null)
				cb_setSessionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSessionID_Ljava_lang_String_));
			return cb_setSessionID_Ljava_lang_String_;
		}

		static void n_SetSessionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionID)
		{
			var __this = global::Java.Lang.Object.GetObject<PopsRemoveCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sessionID = global::Android.Runtime.JNIEnv.GetString (native_sessionID, JniHandleOwnership.DoNotTransfer);
			__this.SessionID = sessionID;
		}

		/// <java-name>getSessionID</java-name>
		public virtual unsafe string SessionID {
			// The Java method is found by the exact name getSessionID, with a capital ID, and this
			// signature. It therefore differs from getSessionId in PopsGetCardsResponse.
			[global::Android.Runtime.Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler")]
			get {
				const string __id = "getSessionID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The local string reference from NewString is deleted in the finally block after
			// setSessionID returns or throws.
			[global::Android.Runtime.Register ("setSessionID", "(Ljava/lang/String;)V", "GetSetSessionID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionID.(Ljava/lang/String;)V";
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
