/*
 * Wraps a Java get-cards request object so managed code can read and write its session identifier
 * string. The SessionId getter and setter call the Java getSessionId and setSessionId methods
 * through the shared _members table, converting between managed and Java strings and freeing each
 * temporary Java string. A static callback pair with lazily cached delegates lets Java reach a
 * managed override of SessionId.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	[global::Android.Runtime.RegisterAttribute ("com/mitavel/core/models/PopsGetCardsRequest", DoNotGenerateAcw=true)]
	public class PopsGetCardsRequest : Java.Lang.Object {
		/// <summary>
		/// Method lookups for this Java class, keyed by "name.signature" strings and shared by the
		/// constructor and both accessors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsGetCardsRequest", typeof (PopsGetCardsRequest));

		internal static IntPtr class_ref {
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

		protected PopsGetCardsRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsGetCardsRequest']/constructor[@name='PopsGetCardsRequest' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PopsGetCardsRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer created from the Java side already has its handle here, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference, then FinishCreateInstance runs the
			// no-argument Java constructor.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getSessionId callback, built on first request and reused after.
		/// </summary>
		static Delegate cb_getSessionId;
#pragma warning disable 0169
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			PopsGetCardsRequest __this = global::Java.Lang.Object.GetObject<PopsGetCardsRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the property so an override's value is used; a null SessionId is sent
			// as a Java null, otherwise Java receives a new local String.
			return JNIEnv.NewString (__this.SessionId);
		}
#pragma warning restore 0169

		static Delegate cb_setSessionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionId_Ljava_lang_String_ == null)
				cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionId_Ljava_lang_String_);
			return cb_setSessionId_Ljava_lang_String_;
		}

		static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
		{
			PopsGetCardsRequest __this = global::Java.Lang.Object.GetObject<PopsGetCardsRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copied to a managed string without taking the caller's reference, then assigned
			// through the property so an override receives it.
			string? sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			__this.SessionId = sessionId;
		}
#pragma warning restore 0169

		public virtual unsafe string? SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsGetCardsRequest']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Frees the returned local String once it has been converted; a Java null gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java String even if setSessionId throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
