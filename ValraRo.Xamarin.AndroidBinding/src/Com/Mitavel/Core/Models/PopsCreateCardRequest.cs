/*
 * Wraps a Java request object so managed code can read and write its five values: a card
 * description, a nullable default-account flag, an encrypted card, a boolean fingerprint flag and
 * a session id. Each property getter or setter calls into Java through the shared _members table,
 * using a string that joins the Java method name and its JNI signature as the lookup key. Calls
 * also run the other way: each n_ static method is the entry point Java uses to reach a managed
 * instance. It finds the managed peer for the handle and forwards to the virtual property, so any
 * managed override runs. The Get...Handler methods build those entry delegates on first use and
 * cache them in the cb_ fields, and the Register attribute on each accessor names the handler for
 * its Java signature.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']"
	[global::Android.Runtime.RegisterAttribute("com/mitavel/core/models/PopsCreateCardRequest", DoNotGenerateAcw=true)]
	public class PopsCreateCardRequest : global::Java.Lang.Object {
		/// <summary>
		/// One cached delegate per Java accessor. Each stays null until its Get...Handler method is
		/// first called, and after that it is reused rather than rebuilt.
		/// </summary>
		static Delegate cb_getCardDescription;
		static Delegate cb_setCardDescription_Ljava_lang_String_;
		static Delegate cb_getDefaultAccountFlag;
		static Delegate cb_setDefaultAccountFlag_Ljava_lang_Boolean_;
		static Delegate cb_getEncryptedCard;
		static Delegate cb_setEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_;
		static Delegate cb_isSendAccertifyFingerprint;
		static Delegate cb_setSendAccertifyFingerprint_Z;
		static Delegate cb_getSessionId;
		static Delegate cb_setSessionId_Ljava_lang_String_;

		/// <summary>
		/// Handle of the Java class com/mitavel/core/models/PopsCreateCardRequest, as resolved
		/// through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base class resolve every JNI member call for this instance
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and threshold type both come from the same _members table as
		/// class_ref, so the Java class and the managed type always stay paired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected PopsCreateCardRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']/constructor[@name='PopsCreateCardRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PopsCreateCardRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java instance is already attached, so one managed object
			// never ends up with two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps in this order. StartCreateInstance runs the no-argument
			// Java constructor for the runtime type, SetHandle attaches the result, and
			// FinishCreateInstance completes the pairing. The handle must be set before the finish
			// call, which works on this instance.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from creation to this wrapper, so it must
			// not also be deleted here.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This is the factory named by the getter's Register attribute. It wraps
		/// n_GetCardDescription with JNINativeWrapper so Java can invoke it as a native method.
		/// </summary>
		static Delegate GetGetCardDescriptionHandler ()
		{
			if (cb_getCardDescription == null)
				cb_getCardDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardDescription);
			return cb_getCardDescription;
		}

		/// <summary>
		/// The Java caller still owns native__this, hence DoNotTransfer. The value comes from the
		/// virtual CardDescription and goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCardDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardDescription);
		}

		static Delegate GetSetCardDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setCardDescription_Ljava_lang_String_ == null)
				cb_setCardDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardDescription_Ljava_lang_String_);
			return cb_setCardDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference is borrowed from the Java caller. It is copied into a
		/// managed string and routed through the virtual setter so overrides see it.
		/// </summary>
		static void n_SetCardDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardDescription)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardDescription = JNIEnv.GetString (native_cardDescription, JniHandleOwnership.DoNotTransfer);
			__this.CardDescription = cardDescription;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']/method[@name='getCardDescription' and count(parameter)=0]"
		public virtual unsafe string CardDescription {
			[global::Android.Runtime.Register ("getCardDescription", "()Ljava/lang/String;", "GetGetCardDescriptionHandler")]
			get {
				// _members uses this name-plus-signature key to find the Java method, so it must
				// match the Register attribute above exactly.
				const string __id = "getCardDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString frees the returned local reference after
					// copying it, so each read yields a fresh managed string. A null Java result
					// gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCardDescription", "(Ljava/lang/String;)V", "GetSetCardDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardDescription.(Ljava/lang/String;)V";
				// The Java string is created before the try so the finally always releases it,
				// even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The single argument lives on the stack only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This handler and the next follow the same lazy pattern for the default-account flag
		/// accessors.
		/// </summary>
		static Delegate GetGetDefaultAccountFlagHandler ()
		{
			if (cb_getDefaultAccountFlag == null)
				cb_getDefaultAccountFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultAccountFlag);
			return cb_getDefaultAccountFlag;
		}

		static IntPtr n_GetDefaultAccountFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the Java object behind the managed Boolean.
			return JNIEnv.ToLocalJniHandle (__this.DefaultAccountFlag);
		}

		static Delegate GetSetDefaultAccountFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDefaultAccountFlag_Ljava_lang_Boolean_ == null)
				cb_setDefaultAccountFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultAccountFlag_Ljava_lang_Boolean_);
			return cb_setDefaultAccountFlag_Ljava_lang_Boolean_;
		}

		static void n_SetDefaultAccountFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAccountFlag)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag arrives as a java.lang.Boolean handle, not a primitive, so it can be null.
			// That separates it from the bool fingerprint property below.
			global::Java.Lang.Boolean defaultAccountFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_defaultAccountFlag, JniHandleOwnership.DoNotTransfer);
			__this.DefaultAccountFlag = defaultAccountFlag;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']/method[@name='getDefaultAccountFlag' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean DefaultAccountFlag {
			[global::Android.Runtime.Register ("getDefaultAccountFlag", "()Ljava/lang/Boolean;", "GetGetDefaultAccountFlagHandler")]
			get {
				const string __id = "getDefaultAccountFlag.()Ljava/lang/Boolean;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDefaultAccountFlag", "(Ljava/lang/Boolean;)V", "GetSetDefaultAccountFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDefaultAccountFlag.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Otherwise the existing
					// handle is passed directly, without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed wrapper until the Java call has returned, so its
					// handle cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetEncryptedCardHandler ()
		{
			if (cb_getEncryptedCard == null)
				cb_getEncryptedCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedCard);
			return cb_getEncryptedCard;
		}

		static IntPtr n_GetEncryptedCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets a new local reference to the Java object behind the managed EncryptedCard.
			return JNIEnv.ToLocalJniHandle (__this.EncryptedCard);
		}

		static Delegate GetSetEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_Handler ()
		{
			if (cb_setEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_ == null)
				cb_setEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_);
			return cb_setEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_;
		}

		static void n_SetEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCard)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The encrypted card arrives as a borrowed handle, hence DoNotTransfer. It is wrapped
			// as a managed peer before it reaches the virtual setter.
			global::Com.Mitavel.Core.Models.EncryptedCard encryptedCard = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptedCard> (native_encryptedCard, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCard = encryptedCard;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']/method[@name='getEncryptedCard' and count(parameter)=0]"
		public virtual unsafe global::Com.Mitavel.Core.Models.EncryptedCard EncryptedCard {
			[global::Android.Runtime.Register ("getEncryptedCard", "()Lcom/mitavel/core/models/EncryptedCard;", "GetGetEncryptedCardHandler")]
			get {
				const string __id = "getEncryptedCard.()Lcom/mitavel/core/models/EncryptedCard;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptedCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setEncryptedCard", "(Lcom/mitavel/core/models/EncryptedCard;)V", "GetSetEncryptedCard_Lcom_mitavel_core_models_EncryptedCard_Handler")]
			set {
				const string __id = "setEncryptedCard.(Lcom/mitavel/core/models/EncryptedCard;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling as the other object setters: a null card becomes a null
					// Java reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetIsSendAccertifyFingerprintHandler ()
		{
			if (cb_isSendAccertifyFingerprint == null)
				cb_isSendAccertifyFingerprint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSendAccertifyFingerprint);
			return cb_isSendAccertifyFingerprint;
		}

		/// <summary>
		/// The boolean crosses JNI as a primitive, so there is no reference to create or free on
		/// either side.
		/// </summary>
		static bool n_IsSendAccertifyFingerprint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendAccertifyFingerprint;
		}

		static Delegate GetSetSendAccertifyFingerprint_ZHandler ()
		{
			if (cb_setSendAccertifyFingerprint_Z == null)
				cb_setSendAccertifyFingerprint_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendAccertifyFingerprint_Z);
			return cb_setSendAccertifyFingerprint_Z;
		}

		static void n_SetSendAccertifyFingerprint_Z (IntPtr jnienv, IntPtr native__this, bool sendAccertifyFingerprint)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendAccertifyFingerprint = sendAccertifyFingerprint;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']/method[@name='isSendAccertifyFingerprint' and count(parameter)=0]"
		public virtual unsafe bool SendAccertifyFingerprint {
			[global::Android.Runtime.Register ("isSendAccertifyFingerprint", "()Z", "GetIsSendAccertifyFingerprintHandler")]
			get {
				const string __id = "isSendAccertifyFingerprint.()Z";
				try {
					// A primitive result comes back directly, so nothing needs releasing.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSendAccertifyFingerprint", "(Z)V", "GetSetSendAccertifyFingerprint_ZHandler")]
			set {
				const string __id = "setSendAccertifyFingerprint.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes to Java by value, so unlike the string and object setters
					// there is nothing to clean up afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the description getter: the managed session id goes back as a new
			// Java string local reference.
			return JNIEnv.NewString (__this.SessionId);
		}

		static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionId_Ljava_lang_String_ == null)
				cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionId_Ljava_lang_String_);
			return cb_setSessionId_Ljava_lang_String_;
		}

		static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
		{
			global::Com.Mitavel.Core.Models.PopsCreateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			__this.SessionId = sessionId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsCreateCardRequest']/method[@name='getSessionId' and count(parameter)=0]"
		public virtual unsafe string SessionId {
			[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionId.(Ljava/lang/String;)V";
				// Created before the try and deleted in finally, as in the CardDescription setter.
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

		/// <summary>
		/// Every accessor, the constructor, class_ref and both threshold values route through this
		/// single table. It is built from the Java class name and the managed type, and it finds
		/// Java methods by their id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsCreateCardRequest", typeof (PopsCreateCardRequest));
	}
}
