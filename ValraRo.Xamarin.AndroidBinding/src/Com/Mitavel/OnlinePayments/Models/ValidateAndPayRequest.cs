/*
 * Binds the Java ValidateAndPayRequest, a request model with five values: a MetaCardData card, an
 * order id, a nullable Boolean set-as-default flag, a system id and a transaction reference id.
 * Each value is a .NET property whose getter and setter call the matching Java getter and setter
 * through JNI, using the shared _members table. For each Java method there is also a static n_
 * callback and a Get...Handler that builds and caches its delegate, so Java can call into a
 * managed subclass. Strings go through NewString and GetString, and Java objects go through their
 * handles and GetObject.
 */
using System;
using Android.Runtime;
using Com.Mitavel.OnlinePayments.Models;
using Java.Interop;
using Java.Lang;

namespace Com.Mitavel.OnlinePayments.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']"
	[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/ValidateAndPayRequest", DoNotGenerateAcw = true)]
	public class ValidateAndPayRequest : global::Java.Lang.Object
	{
		/// <summary>
		/// Lookup table for the Java class. Each __id string below is a method name plus a JNI
		/// signature resolved through it, so renaming or retyping a Java member means changing both
		/// the __id and the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/ValidateAndPayRequest", typeof (ValidateAndPayRequest));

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
		/// Wraps a Java object that already exists; the runtime calls it, and transfer tells
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected ValidateAndPayRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ValidateAndPayRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no new Java object is made. Otherwise one is
			// allocated for the runtime type, the handle is stored and the ()V constructor is
			// finished.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each cb_ field caches one delegate for a Java-to-managed callback; it starts null and is
		/// filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_getCardData;
#pragma warning disable 0169
		static Delegate GetGetCardDataHandler ()
		{
			if (cb_getCardData == null)
				cb_getCardData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardData);
			return cb_getCardData;
		}

		/// <summary>
		/// Called from Java for getCardData on a managed peer. It finds the managed object, reads
		/// CardData through the virtual property and returns the result to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetCardData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardData);
		}
#pragma warning restore 0169

		static Delegate cb_setCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_;
#pragma warning disable 0169
		static Delegate GetSetCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_Handler ()
		{
			if (cb_setCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_ == null)
				cb_setCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_);
			return cb_setCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_;
		}

		static void n_SetCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardData)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The card argument is looked up without taking ownership, since the reference belongs
			// to the calling Java frame.
			global::Com.Mitavel.OnlinePayments.Models.MetaCardData value = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> (native_cardData, JniHandleOwnership.DoNotTransfer);
			__this.CardData = value;
		}
#pragma warning restore 0169

		static Delegate cb_getOrderId;
#pragma warning disable 0169
		static Delegate GetGetOrderIdHandler ()
		{
			if (cb_getOrderId == null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderId);
			return cb_getOrderId;
		}

		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed OrderId as a local reference returned
			// to Java.
			return JNIEnv.NewString (__this.OrderId);
		}
#pragma warning restore 0169

		static Delegate cb_setOrderId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrderId_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderId_Ljava_lang_String_ == null)
				cb_setOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderId_Ljava_lang_String_);
			return cb_setOrderId_Ljava_lang_String_;
		}

		static void n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string; DoNotTransfer leaves the reference with
			// the caller.
			string value = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			__this.OrderId = value;
		}
#pragma warning restore 0169

		static Delegate cb_getSetAsDefaultFlag;
#pragma warning disable 0169
		static Delegate GetGetSetAsDefaultFlagHandler ()
		{
			if (cb_getSetAsDefaultFlag == null)
				cb_getSetAsDefaultFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetAsDefaultFlag);
			return cb_getSetAsDefaultFlag;
		}

		static IntPtr n_GetSetAsDefaultFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAsDefaultFlag);
		}
#pragma warning restore 0169

		static Delegate cb_setSetAsDefaultFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSetAsDefaultFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSetAsDefaultFlag_Ljava_lang_Boolean_ == null)
				cb_setSetAsDefaultFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetAsDefaultFlag_Ljava_lang_Boolean_);
			return cb_setSetAsDefaultFlag_Ljava_lang_Boolean_;
		}

		static void n_SetSetAsDefaultFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_setAsDefaultFlag)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag arrives as a java.lang.Boolean object, not a primitive, so a Java null
			// stays null here.
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_setAsDefaultFlag, JniHandleOwnership.DoNotTransfer);
			__this.SetAsDefaultFlag = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses java.lang.Boolean rather than bool, so the flag has three states: true, false and
		/// null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean SetAsDefaultFlag
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']/method[@name='getSetAsDefaultFlag' and count(parameter)=0]"
			[Register ("getSetAsDefaultFlag", "()Ljava/lang/Boolean;", "GetGetSetAsDefaultFlagHandler")]
			get {
				const string __id = "getSetAsDefaultFlag.()Ljava/lang/Boolean;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields the managed Boolean
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']/method[@name='setSetAsDefaultFlag' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setSetAsDefaultFlag", "(Ljava/lang/Boolean;)V", "GetSetSetAsDefaultFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setSetAsDefaultFlag.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null flag is passed as a zero handle, which JNI reads as Java null. Otherwise
				// the existing handle is passed, so no local reference is made and none needs
				// deleting.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the wrapper, and so its Java reference, alive until setSetAsDefaultFlag
				// has returned.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getSystemId;
#pragma warning disable 0169
		static Delegate GetGetSystemIdHandler ()
		{
			if (cb_getSystemId == null)
				cb_getSystemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemId);
			return cb_getSystemId;
		}

		static IntPtr n_GetSystemId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SystemId);
		}
#pragma warning restore 0169

		static Delegate cb_setSystemId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setSystemId callback, named in the setter's Register attribute; the
		/// delegate is made once and reused.
		/// </summary>
		static Delegate GetSetSystemId_Ljava_lang_String_Handler ()
		{
			if (cb_setSystemId_Ljava_lang_String_ == null)
				cb_setSystemId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSystemId_Ljava_lang_String_);
			return cb_setSystemId_Ljava_lang_String_;
		}

		static void n_SetSystemId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemId)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_systemId, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter, so a subclass override of SystemId receives the
			// value.
			__this.SystemId = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and written through Java on every access; the managed side holds no copy of the
		/// value.
		/// </summary>
		public virtual unsafe string SystemId
		{
			[Register ("getSystemId", "()Ljava/lang/String;", "GetGetSystemIdHandler")]
			get {
				const string __id = "getSystemId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the returned Java string into a managed string and releases the
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSystemId", "(Ljava/lang/String;)V", "GetSetSystemId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSystemId.(Ljava/lang/String;)V";
				// The new Java string is a local reference owned here, so the finally block
				// deletes it whether or not setSystemId throws.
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

		static Delegate cb_getTransactionReferenceId;
#pragma warning disable 0169
		static Delegate GetGetTransactionReferenceIdHandler ()
		{
			if (cb_getTransactionReferenceId == null)
				cb_getTransactionReferenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionReferenceId);
			return cb_getTransactionReferenceId;
		}

		/// <summary>
		/// Java-side entry for getTransactionReferenceId on a managed subclass; like the other
		/// string getters, it returns a fresh Java string that the caller then owns.
		/// </summary>
		static IntPtr n_GetTransactionReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionReferenceId = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same string handling as SystemId, for the transaction reference id.
		/// </summary>
		public virtual unsafe string TransactionReferenceId
		{
			[Register ("getTransactionReferenceId", "()Ljava/lang/String;", "GetGetTransactionReferenceIdHandler")]
			get {
				const string __id = "getTransactionReferenceId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransactionReferenceId", "(Ljava/lang/String;)V", "GetSetTransactionReferenceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionReferenceId.(Ljava/lang/String;)V";
				// The local string reference lives only for this call and is deleted in finally.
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
		/// Card data is passed as a bound MetaCardData wrapper; the getter and setter move only its
		/// Java handle, not its fields.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.OnlinePayments.Models.MetaCardData CardData
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']/method[@name='getCardData' and count(parameter)=0]"
			[Register ("getCardData", "()Lcom/mitavel/OnlinePayments/models/MetaCardData;", "GetGetCardDataHandler")]
			get {
				const string __id = "getCardData.()Lcom/mitavel/OnlinePayments/models/MetaCardData;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by GetObject, which gives back the
				// managed wrapper for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']/method[@name='setCardData' and count(parameter)=1 and parameter[1][@type='com.mitavel.OnlinePayments.models.MetaCardData']]"
			[Register ("setCardData", "(Lcom/mitavel/OnlinePayments/models/MetaCardData;)V", "GetSetCardData_Lcom_mitavel_OnlinePayments_models_MetaCardData_Handler")]
			set {
				const string __id = "setCardData.(Lcom/mitavel/OnlinePayments/models/MetaCardData;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the flag, null becomes a zero handle and otherwise the wrapper's own
				// handle is passed; GC.KeepAlive then holds the wrapper until the call ends.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public virtual unsafe string OrderId
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']/method[@name='getOrderId' and count(parameter)=0]"
			[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				const string __id = "getOrderId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The order id getter asks Java each time and releases the returned local string
				// reference after reading it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ValidateAndPayRequest']/method[@name='setOrderId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOrderId", "(Ljava/lang/String;)V", "GetSetOrderId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrderId.(Ljava/lang/String;)V";
				// Creates a local Java string for setOrderId and deletes it in finally, even when
				// the Java setter throws.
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
	}
}
