/*
 * Exposes a Java payment-card update request object to C# as a managed peer, so that each property
 * read or write becomes a JNI call to the matching Java getter or setter. Every accessor looks up
 * its Java method through the shared _members table, using a "name.signature" id. Strings are
 * converted to and from Java strings, and wrapped objects are passed as their JNI handles. Each
 * Java method also has a lazily cached static delegate, named in its Register attribute, so Java
 * code can call back into an overriding managed property. The public constructor creates a new
 * Java instance, while the protected one adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']"
	[global::Android.Runtime.Register ("com/mitavel/core/models/PopsUpdateCardRequest", DoNotGenerateAcw=true)]
	public class PopsUpdateCardRequest : global::Java.Lang.Object {
		/// <summary>
		/// One member table serves every instance and every accessor in this class. It is keyed by
		/// the Java class name and the managed type. Each accessor resolves its Java method by an
		/// id of the form "name.signature", so those ids must match the Java method names and JNI
		/// signatures character for character, or the lookup fails at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsUpdateCardRequest", typeof (PopsUpdateCardRequest));

		/// <summary>
		/// Raw JNI class handle for the bound Java class, read from _members. The new modifier
		/// hides the base class's member of the same name, so code in this type gets this class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table lets the base Java.Lang.Object machinery resolve methods
		/// and the Java class against PopsUpdateCardRequest instead of its own base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class handle, taken from the same table as class_ref, so
		/// base logic that asks for the threshold sees this level of the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the managed type recorded in _members when it was
		/// built, not the runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by a Java getter and
		/// passed to GetObject. The transfer value decides what happens to the incoming reference:
		/// TransferLocalRef lets the peer take it over and free the local one, and DoNotTransfer
		/// leaves the caller's reference alone.
		/// </summary>
		protected PopsUpdateCardRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/constructor[@name='PopsUpdateCardRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PopsUpdateCardRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero handle here means a Java object is
			// already attached to this peer. Going on would construct a second Java object and
			// overwrite the handle.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor; "()V" means no parameters and a
			// void return.
			const string __id = "()V";
			// Passing the actual runtime type rather than typeof(PopsUpdateCardRequest) lets a
			// managed subclass have its own Java class instantiated, not this base class.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes over the local reference returned by StartCreateInstance, so nothing
			// else may delete it. This must come before FinishCreateInstance so that the peer is
			// registered with its handle while Java construction completes.
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the Java constructor call for the same "()V" id, now that this peer owns
			// the handle. The two-step Start/Set/Finish order must be kept whenever a constructor
			// is added.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		/// <summary>
		/// Static cache for the billing-address getter callback, shared by all instances. It stays
		/// null until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_getBillingAddress;
#pragma warning disable 0169
		static Delegate GetGetBillingAddressHandler ()
		{
			// The delegate is created once and then reused. JNINativeWrapper.CreateDelegate wraps
			// n_GetBillingAddress so that managed exceptions are handled at the JNI boundary
			// instead of unwinding through native frames.
			if (cb_getBillingAddress == null)
				cb_getBillingAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillingAddress);
			return cb_getBillingAddress;
		}

		/// <summary>
		/// Native entry point for Java calls to getBillingAddress. The delegate type
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; matches its parameters (JNI environment, Java this)
		/// and its object-handle return.
		/// </summary>
		static IntPtr n_GetBillingAddress (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java this. DoNotTransfer is used because
			// the incoming reference belongs to the JNI call frame, and deleting it here would
			// corrupt the caller.
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which a subclass may override, and hands Java a fresh
			// local reference. Java owns that reference once the method returns, so it is not
			// deleted here.
			return JNIEnv.ToLocalJniHandle (__this.BillingAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setter callback for billing address. It follows the same lazy, once-only pattern
		/// as the getter cache above.
		/// </summary>
		static Delegate cb_setBillingAddress_Lcom_mitavel_core_models_Address_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute. Its delegate type Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; matches a void Java method that takes one object argument.
		/// </summary>
		static Delegate GetSetBillingAddress_Lcom_mitavel_core_models_Address_Handler ()
		{
			if (cb_setBillingAddress_Lcom_mitavel_core_models_Address_ == null)
				cb_setBillingAddress_Lcom_mitavel_core_models_Address_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillingAddress_Lcom_mitavel_core_models_Address_);
			return cb_setBillingAddress_Lcom_mitavel_core_models_Address_;
		}

		/// <summary>
		/// Native entry point for Java calls to setBillingAddress(Address): it converts both the
		/// receiver and the argument to managed peers, then assigns through the property.
		/// </summary>
		static void n_SetBillingAddress_Lcom_mitavel_core_models_Address_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billingAddress)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is borrowed from Java for the length of the call, hence
			// DoNotTransfer. A Java null arrives as a zero handle and becomes a null Address.
			global::Com.Mitavel.Core.Models.Address billingAddress = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Address> (native_billingAddress, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, means a subclass override runs, or, if
			// none exists, the value is forwarded to the Java setter.
			__this.BillingAddress = billingAddress;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued property backed entirely by the Java object: no managed field stores the
		/// address, and every get and set crosses into Java.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Models.Address BillingAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getBillingAddress' and count(parameter)=0]"
			[Register ("getBillingAddress", "()Lcom/mitavel/core/models/Address;", "GetGetBillingAddressHandler")]
			get {
				// Id format is method name, a dot, then the JNI signature;
				// "()Lcom/mitavel/core/models/Address;" reads as no arguments returning that
				// class.
				const string __id = "getBillingAddress.()Lcom/mitavel/core/models/Address;";
		
				// The null argument means the Java getter takes no parameters. The result is a JNI
				// object reference wrapped in a JniObjectReference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the peer lookup, which
				// takes it over, so the caller must not delete it. If Java returns null, the
				// handle is zero and the property returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Address> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBillingAddress", "(Lcom/mitavel/core/models/Address;)V", "GetSetBillingAddress_Lcom_mitavel_core_models_Address_Handler")]
			set {
				const string __id = "setBillingAddress.(Lcom/mitavel/core/models/Address;)V";
				// A one-slot argument buffer on the stack, valid only until this setter returns.
				// It matches the single parameter in the "(L...Address;)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java sees as null. Otherwise the
				// peer's existing handle is passed, and no new reference is created, so there is
				// nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Calls the Java setter with the borrowed handle. Any Java exception surfaces here
				// before KeepAlive runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps the managed peer reachable until the Java call has returned. Without
					// it, the peer could be collected and its handle released while Java is still
					// reading the argument.
					GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for the phone-number getter. It is the string counterpart of the address
		/// cache above.
		/// </summary>
		static Delegate cb_getBillingPhoneNumber;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first. Java's getBillingPhoneNumber is
		/// bound to it when a Java subclass is registered.
		/// </summary>
		static Delegate GetGetBillingPhoneNumberHandler ()
		{
			if (cb_getBillingPhoneNumber == null)
				cb_getBillingPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillingPhoneNumber);
			return cb_getBillingPhoneNumber;
		}

		/// <summary>
		/// Callback run when Java calls getBillingPhoneNumber. The IntPtr return carries a Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetBillingPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string local reference from the managed value, and Java
			// owns it after the return. A null managed string gives a zero handle, so Java
			// receives null.
			return JNIEnv.NewString (__this.BillingPhoneNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the phone-number setter callback, whose JNI parameter type is
		/// java.lang.String.
		/// </summary>
		static Delegate cb_setBillingPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBillingPhoneNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setBillingPhoneNumber_Ljava_lang_String_ == null)
				cb_setBillingPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillingPhoneNumber_Ljava_lang_String_);
			return cb_setBillingPhoneNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to setBillingPhoneNumber(String): it copies the Java string into
		/// a managed string, then assigns it through the property.
		/// </summary>
		static void n_SetBillingPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billingPhoneNumber)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the characters without freeing the caller's reference. A null
			// Java string gives a null managed string.
			string billingPhoneNumber = JNIEnv.GetString (native_billingPhoneNumber, JniHandleOwnership.DoNotTransfer);
			// Goes through the property, so a subclass override sees the value first.
			__this.BillingPhoneNumber = billingPhoneNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property read and written through the Java object. Nothing is cached on the
		/// managed side, so each read builds a new .NET string.
		/// </summary>
		public virtual unsafe string BillingPhoneNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getBillingPhoneNumber' and count(parameter)=0]"
			[Register ("getBillingPhoneNumber", "()Ljava/lang/String;", "GetGetBillingPhoneNumberHandler")]
			get {
				// "()Ljava/lang/String;" is the JNI signature of a no-argument method returning
				// java.lang.String.
				const string __id = "getBillingPhoneNumber.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string into a .NET string and, because of
				// TransferLocalRef, frees the local reference in the same step. A null Java result
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBillingPhoneNumber", "(Ljava/lang/String;)V", "GetSetBillingPhoneNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBillingPhoneNumber.(Ljava/lang/String;)V";
				// Creates a Java copy of the value as a local reference, which this setter owns. A
				// null value yields a zero handle, so the Java setter receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The try/finally makes sure the string's reference is released even if the Java
				// setter throws.
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string. Local reference slots are limited, so a
					// loop of thousands of sets on one thread would otherwise exhaust them. Here
					// each iteration adds one reference and removes it, so the count stays flat.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the card description, created on first use only.
		/// </summary>
		static Delegate cb_getCardDescription;
#pragma warning disable 0169
		static Delegate GetGetCardDescriptionHandler ()
		{
			if (cb_getCardDescription == null)
				cb_getCardDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardDescription);
			return cb_getCardDescription;
		}

		/// <summary>
		/// Java-side entry for getCardDescription. It returns a new Java string built from the
		/// managed property, or a zero handle when that property is null.
		/// </summary>
		static IntPtr n_GetCardDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference is handed to Java and not deleted here.
			return JNIEnv.NewString (__this.CardDescription);
		}
#pragma warning restore 0169

		static Delegate cb_setCardDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCardDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setCardDescription_Ljava_lang_String_ == null)
				cb_setCardDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardDescription_Ljava_lang_String_);
			return cb_setCardDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setCardDescription. It reads the incoming Java string without taking
		/// ownership, then assigns it through the managed property.
		/// </summary>
		static void n_SetCardDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardDescription)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference, hence DoNotTransfer; deleting it here would free a reference
			// that Java still owns.
			string cardDescription = JNIEnv.GetString (native_cardDescription, JniHandleOwnership.DoNotTransfer);
			__this.CardDescription = cardDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// Description string stored only on the Java object. Reads and writes follow the same
		/// conversion rules as BillingPhoneNumber.
		/// </summary>
		public virtual unsafe string CardDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getCardDescription' and count(parameter)=0]"
			[Register ("getCardDescription", "()Ljava/lang/String;", "GetGetCardDescriptionHandler")]
			get {
				const string __id = "getCardDescription.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is consumed by the conversion, so the caller never sees a
				// JNI handle.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardDescription", "(Ljava/lang/String;)V", "GetSetCardDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardDescription.(Ljava/lang/String;)V";
				// The temporary Java string is owned by this setter until the finally block below
				// releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not the Java setter succeeded, so a failing set cannot leak
					// a local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the encrypted card metadata getter callback, whose Java return type is
		/// EncryptionMetadata rather than String.
		/// </summary>
		static Delegate cb_getEncryptedCardMetaData;
#pragma warning disable 0169
		static Delegate GetGetEncryptedCardMetaDataHandler ()
		{
			if (cb_getEncryptedCardMetaData == null)
				cb_getEncryptedCardMetaData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedCardMetaData);
			return cb_getEncryptedCardMetaData;
		}

		/// <summary>
		/// Java-side entry for getEncryptedCardMetaData. It returns the managed property's value as
		/// a fresh local reference.
		/// </summary>
		static IntPtr n_GetEncryptedCardMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The metadata is a wrapped Java object, so its handle is converted to a new local
			// reference rather than copied as a string.
			return JNIEnv.ToLocalJniHandle (__this.EncryptedCardMetaData);
		}
#pragma warning restore 0169

		static Delegate cb_setEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_;
#pragma warning disable 0169
		static Delegate GetSetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_Handler ()
		{
			if (cb_setEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_ == null)
				cb_setEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_);
			return cb_setEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_;
		}

		/// <summary>
		/// Java-side entry for setEncryptedCardMetaData: it wraps the argument handle as an
		/// EncryptionMetadata peer and stores it through the property.
		/// </summary>
		static void n_SetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCardMetaData)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays owned by the JNI frame. If a peer for that Java object
			// already exists, GetObject returns it rather than making a second wrapper.
			global::Com.Mitavel.Core.Models.EncryptionMetadata encryptedCardMetaData = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptionMetadata> (native_encryptedCardMetaData, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCardMetaData = encryptedCardMetaData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued property whose value lives on the Java side. Assigning null clears it in
		/// Java, because the setter sends a zero handle.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Models.EncryptionMetadata EncryptedCardMetaData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getEncryptedCardMetaData' and count(parameter)=0]"
			[Register ("getEncryptedCardMetaData", "()Lcom/mitavel/core/models/EncryptionMetadata;", "GetGetEncryptedCardMetaDataHandler")]
			get {
				const string __id = "getEncryptedCardMetaData.()Lcom/mitavel/core/models/EncryptionMetadata;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the getter's returned local reference. A Java null becomes a managed
				// null, not an empty EncryptionMetadata.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptionMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEncryptedCardMetaData", "(Lcom/mitavel/core/models/EncryptionMetadata;)V", "GetSetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_Handler")]
			set {
				const string __id = "setEncryptedCardMetaData.(Lcom/mitavel/core/models/EncryptionMetadata;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the peer's own handle, so no temporary reference is created. That is why
				// this setter has no try/finally or DeleteLocalRef, unlike the string setters.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Holds the metadata peer alive through the Java call so that its handle stays
					// valid while Java reads it.
					GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Getter callback cache for the encrypted Cvd string, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getEncryptedCvd;
#pragma warning disable 0169
		static Delegate GetGetEncryptedCvdHandler ()
		{
			if (cb_getEncryptedCvd == null)
				cb_getEncryptedCvd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedCvd);
			return cb_getEncryptedCvd;
		}

		static IntPtr n_GetEncryptedCvd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from EncryptedCvd, or a zero handle when the managed
			// value is null.
			return JNIEnv.NewString (__this.EncryptedCvd);
		}
#pragma warning restore 0169

		static Delegate cb_setEncryptedCvd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEncryptedCvd_Ljava_lang_String_Handler ()
		{
			if (cb_setEncryptedCvd_Ljava_lang_String_ == null)
				cb_setEncryptedCvd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncryptedCvd_Ljava_lang_String_);
			return cb_setEncryptedCvd_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setEncryptedCvd(String): it reads the string argument without taking
		/// ownership and stores it through the property.
		/// </summary>
		static void n_SetEncryptedCvd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCvd)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string encryptedCvd = JNIEnv.GetString (native_encryptedCvd, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCvd = encryptedCvd;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property passed through to the Java object, with no managed copy held between
		/// calls.
		/// </summary>
		public virtual unsafe string EncryptedCvd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getEncryptedCvd' and count(parameter)=0]"
			[Register ("getEncryptedCvd", "()Ljava/lang/String;", "GetGetEncryptedCvdHandler")]
			get {
				const string __id = "getEncryptedCvd.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the getter's returned reference once its characters have
				// been copied into the .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEncryptedCvd", "(Ljava/lang/String;)V", "GetSetEncryptedCvd_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEncryptedCvd.(Ljava/lang/String;)V";
				// The native copy of the value lives only until the finally block releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after the call, whether it completed or threw, so repeated sets
					// never accumulate references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the expiration date, which is typed as a plain Java string
		/// rather than a date type.
		/// </summary>
		static Delegate cb_getExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// Java-side entry for getExpirationDate. It returns whatever string the managed property
		/// holds; no date parsing or formatting happens in this class.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExpirationDate);
		}
#pragma warning restore 0169

		static Delegate cb_setExpirationDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExpirationDate_Ljava_lang_String_Handler ()
		{
			if (cb_setExpirationDate_Ljava_lang_String_ == null)
				cb_setExpirationDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExpirationDate_Ljava_lang_String_);
			return cb_setExpirationDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setExpirationDate: the Java string is copied into a managed string
		/// and assigned as-is, with no validation.
		/// </summary>
		static void n_SetExpirationDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationDate)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string expirationDate = JNIEnv.GetString (native_expirationDate, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationDate = expirationDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Expiration date held as a string in Java. Any format rules, such as month and year
		/// order, are up to the Java class or its callers.
		/// </summary>
		public virtual unsafe string ExpirationDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getExpirationDate' and count(parameter)=0]"
			[Register ("getExpirationDate", "()Ljava/lang/String;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java result into .NET and releases the reference. A null result stays
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExpirationDate", "(Ljava/lang/String;)V", "GetSetExpirationDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExpirationDate.(Ljava/lang/String;)V";
				// Builds the Java string argument. For example, setting "" sends an empty Java
				// string, while setting null sends a zero handle.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string that was made for this one call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the first name. It follows the same lazy pattern as every
		/// other cache in this class.
		/// </summary>
		static Delegate cb_getFirstName;
#pragma warning disable 0169
		static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstName);
			return cb_getFirstName;
		}

		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Produces a new Java string for the caller. The reference is not deleted here because
			// Java takes ownership on return.
			return JNIEnv.NewString (__this.FirstName);
		}
#pragma warning restore 0169

		static Delegate cb_setFirstName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirstName_Ljava_lang_String_Handler ()
		{
			if (cb_setFirstName_Ljava_lang_String_ == null)
				cb_setFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirstName_Ljava_lang_String_);
			return cb_setFirstName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setFirstName: it borrows the argument, copies it into managed memory
		/// and assigns it through the property.
		/// </summary>
		static void n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firstName)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string firstName = JNIEnv.GetString (native_firstName, JniHandleOwnership.DoNotTransfer);
			__this.FirstName = firstName;
		}
#pragma warning restore 0169

		/// <summary>
		/// First-name string kept on the Java object. Each get makes a new .NET string, so two
		/// reads give equal strings that are not necessarily the same instance.
		/// </summary>
		public virtual unsafe string FirstName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getFirstName' and count(parameter)=0]"
			[Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is consumed during the conversion, so no handle escapes
				// to the caller.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFirstName", "(Ljava/lang/String;)V", "GetSetFirstName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFirstName.(Ljava/lang/String;)V";
				// Local reference owned by this setter, paired with the DeleteLocalRef in the
				// finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Unconditional release, whether the Java setter returned normally or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the default-account flag. The Java type is the boxed
		/// java.lang.Boolean, so the flag is passed as an object handle, not as a primitive.
		/// </summary>
		static Delegate cb_getIsDefaultAccount;
#pragma warning disable 0169
		static Delegate GetGetIsDefaultAccountHandler ()
		{
			if (cb_getIsDefaultAccount == null)
				cb_getIsDefaultAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsDefaultAccount);
			return cb_getIsDefaultAccount;
		}

		/// <summary>
		/// Java-side entry for getIsDefaultAccount. The IntPtr return carries a Boolean object
		/// reference, which may be zero for null.
		/// </summary>
		static IntPtr n_GetIsDefaultAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Boolean peer into a new local reference for Java. A null
			// property value reaches Java as null, distinct from false.
			return JNIEnv.ToLocalJniHandle (__this.IsDefaultAccount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache. Its Java parameter type is java.lang.Boolean, as the
		/// Ljava_lang_Boolean_ suffix in the name shows.
		/// </summary>
		static Delegate cb_setIsDefaultAccount_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsDefaultAccount_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsDefaultAccount_Ljava_lang_Boolean_ == null)
				cb_setIsDefaultAccount_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsDefaultAccount_Ljava_lang_Boolean_);
			return cb_setIsDefaultAccount_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-side entry for setIsDefaultAccount(Boolean). Note that the Java argument is named
		/// defaultAccount, while the property is IsDefaultAccount.
		/// </summary>
		static void n_SetIsDefaultAccount_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAccount)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Boolean handle as a managed peer. A Java null gives null, so the
			// flag can be null, true or false.
			global::Java.Lang.Boolean defaultAccount = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_defaultAccount, JniHandleOwnership.DoNotTransfer);
			__this.IsDefaultAccount = defaultAccount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state flag kept as a boxed Java Boolean: callers must handle null as well as true
		/// and false, unlike the primitive fingerprint flag below.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsDefaultAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getIsDefaultAccount' and count(parameter)=0]"
			[Register ("getIsDefaultAccount", "()Ljava/lang/Boolean;", "GetGetIsDefaultAccountHandler")]
			get {
				const string __id = "getIsDefaultAccount.()Ljava/lang/Boolean;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference. A null result from Java stays null and is not
				// converted to false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsDefaultAccount", "(Ljava/lang/Boolean;)V", "GetSetIsDefaultAccount_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setIsDefaultAccount.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle, so assigning null clears the flag in Java rather
				// than setting it to false.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps the Boolean peer alive until the Java setter has finished using its
					// handle.
					GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Getter callback cache for the last name, filled on first request.
		/// </summary>
		static Delegate cb_getLastName;
#pragma warning disable 0169
		static Delegate GetGetLastNameHandler ()
		{
			if (cb_getLastName == null)
				cb_getLastName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastName);
			return cb_getLastName;
		}

		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string from the managed LastName, or a zero handle when it is
			// null.
			return JNIEnv.NewString (__this.LastName);
		}
#pragma warning restore 0169

		static Delegate cb_setLastName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastName_Ljava_lang_String_Handler ()
		{
			if (cb_setLastName_Ljava_lang_String_ == null)
				cb_setLastName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastName_Ljava_lang_String_);
			return cb_setLastName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setLastName: it borrows the string argument, copies it and assigns
		/// it through the property.
		/// </summary>
		static void n_SetLastName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastName)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lastName = JNIEnv.GetString (native_lastName, JniHandleOwnership.DoNotTransfer);
			__this.LastName = lastName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last-name string passed straight through to the Java object on every get and set.
		/// </summary>
		public virtual unsafe string LastName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getLastName' and count(parameter)=0]"
			[Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
			get {
				const string __id = "getLastName.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies and frees the returned Java string in one call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastName", "(Ljava/lang/String;)V", "GetSetLastName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLastName.(Ljava/lang/String;)V";
				// A temporary Java string owned by this setter until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in the finally block, so a throwing Java setter still does not leak
					// the reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the one-time token string.
		/// </summary>
		static Delegate cb_getOneTimeToken;
#pragma warning disable 0169
		static Delegate GetGetOneTimeTokenHandler ()
		{
			if (cb_getOneTimeToken == null)
				cb_getOneTimeToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneTimeToken);
			return cb_getOneTimeToken;
		}

		static IntPtr n_GetOneTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The token is returned to Java as a new string reference that Java owns after the
			// return.
			return JNIEnv.NewString (__this.OneTimeToken);
		}
#pragma warning restore 0169

		static Delegate cb_setOneTimeToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOneTimeToken_Ljava_lang_String_Handler ()
		{
			if (cb_setOneTimeToken_Ljava_lang_String_ == null)
				cb_setOneTimeToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOneTimeToken_Ljava_lang_String_);
			return cb_setOneTimeToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setOneTimeToken: it copies the borrowed Java string and stores it
		/// through the managed property.
		/// </summary>
		static void n_SetOneTimeToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oneTimeToken)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string oneTimeToken = JNIEnv.GetString (native_oneTimeToken, JniHandleOwnership.DoNotTransfer);
			__this.OneTimeToken = oneTimeToken;
		}
#pragma warning restore 0169

		/// <summary>
		/// One-time token held as a string on the Java object. This class only reads and writes it,
		/// and never checks or changes its contents.
		/// </summary>
		public virtual unsafe string OneTimeToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getOneTimeToken' and count(parameter)=0]"
			[Register ("getOneTimeToken", "()Ljava/lang/String;", "GetGetOneTimeTokenHandler")]
			get {
				const string __id = "getOneTimeToken.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is freed as part of the conversion to a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOneTimeToken", "(Ljava/lang/String;)V", "GetSetOneTimeToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOneTimeToken.(Ljava/lang/String;)V";
				// Makes the Java copy of the token that is passed to the setter. A null value
				// becomes a zero handle.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes that temporary copy whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the fingerprint flag getter callback. Unlike the other getters, its Java
		/// method follows the boolean isX naming pattern, which is why the handler is called GetIs…
		/// rather than GetGet….
		/// </summary>
		static Delegate cb_isSendAccertifyFingerprint;
#pragma warning disable 0169
		static Delegate GetIsSendAccertifyFingerprintHandler ()
		{
			if (cb_isSendAccertifyFingerprint == null)
				cb_isSendAccertifyFingerprint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSendAccertifyFingerprint);
			return cb_isSendAccertifyFingerprint;
		}

		/// <summary>
		/// Java-side entry for isSendAccertifyFingerprint. The value crosses JNI as a primitive, so
		/// there is no reference to create or release.
		/// </summary>
		static bool n_IsSendAccertifyFingerprint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property and returns the primitive directly to
			// Java.
			return __this.SendAccertifyFingerprint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache. The _Z suffix in its name matches the JNI code for a primitive
		/// boolean parameter.
		/// </summary>
		static Delegate cb_setSendAccertifyFingerprint_Z;
#pragma warning disable 0169
		static Delegate GetSetSendAccertifyFingerprint_ZHandler ()
		{
			if (cb_setSendAccertifyFingerprint_Z == null)
				cb_setSendAccertifyFingerprint_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendAccertifyFingerprint_Z);
			return cb_setSendAccertifyFingerprint_Z;
		}

		/// <summary>
		/// Java-side entry for setSendAccertifyFingerprint(boolean). It only has to resolve the
		/// receiver, because the argument is already a plain bool.
		/// </summary>
		static void n_SetSendAccertifyFingerprint_Z (IntPtr jnienv, IntPtr native__this, bool sendAccertifyFingerprint)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendAccertifyFingerprint = sendAccertifyFingerprint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive boolean flag that defaults to whatever the Java object holds. It can never be
		/// null, unlike IsDefaultAccount and VerifyCvdFlag.
		/// </summary>
		public virtual unsafe bool SendAccertifyFingerprint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='isSendAccertifyFingerprint' and count(parameter)=0]"
			[Register ("isSendAccertifyFingerprint", "()Z", "GetIsSendAccertifyFingerprintHandler")]
			get {
				// "()Z" means no arguments and a primitive boolean return.
				const string __id = "isSendAccertifyFingerprint.()Z";
		
				// InvokeVirtualBooleanMethod returns the bool value itself rather than a
				// reference, so nothing has to be released afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setSendAccertifyFingerprint", "(Z)V", "GetSetSendAccertifyFingerprint_ZHandler")]
			set {
				const string __id = "setSendAccertifyFingerprint.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is copied into the argument slot. No handle, KeepAlive or
				// DeleteLocalRef is needed, since no Java object is created or borrowed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Getter callback cache for the session id string.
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
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string from SessionId, or a zero handle when the managed value is
			// null.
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

		/// <summary>
		/// Java-side entry for setSessionId: it copies the borrowed Java string and assigns it
		/// through the property.
		/// </summary>
		static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			__this.SessionId = sessionId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Session id string stored on the Java object and read back through JNI on each access.
		/// </summary>
		public virtual unsafe string SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The conversion frees the getter's returned reference after copying it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionId.(Ljava/lang/String;)V";
				// A temporary Java string for the argument, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Ensures the argument reference is freed even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the Cvd verification flag. Like IsDefaultAccount, it is a
		/// boxed java.lang.Boolean rather than a primitive.
		/// </summary>
		static Delegate cb_getVerifyCvdFlag;
#pragma warning disable 0169
		static Delegate GetGetVerifyCvdFlagHandler ()
		{
			if (cb_getVerifyCvdFlag == null)
				cb_getVerifyCvdFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerifyCvdFlag);
			return cb_getVerifyCvdFlag;
		}

		static IntPtr n_GetVerifyCvdFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the Boolean peer. A null value reaches Java as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.VerifyCvdFlag);
		}
#pragma warning restore 0169

		static Delegate cb_setVerifyCvdFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetVerifyCvdFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setVerifyCvdFlag_Ljava_lang_Boolean_ == null)
				cb_setVerifyCvdFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerifyCvdFlag_Ljava_lang_Boolean_);
			return cb_setVerifyCvdFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-side entry for setVerifyCvdFlag(Boolean): it wraps the borrowed argument handle and
		/// assigns it through the property.
		/// </summary>
		static void n_SetVerifyCvdFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verifyCvdFlag)
		{
			global::Com.Mitavel.Core.Models.PopsUpdateCardRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle from Java gives null here, so "not set" is kept separate from false.
			global::Java.Lang.Boolean verifyCvdFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_verifyCvdFlag, JniHandleOwnership.DoNotTransfer);
			__this.VerifyCvdFlag = verifyCvdFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state Cvd verification flag (null, true or false) held as a boxed Java Boolean on
		/// the Java object.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean VerifyCvdFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='PopsUpdateCardRequest']/method[@name='getVerifyCvdFlag' and count(parameter)=0]"
			[Register ("getVerifyCvdFlag", "()Ljava/lang/Boolean;", "GetGetVerifyCvdFlagHandler")]
			get {
				const string __id = "getVerifyCvdFlag.()Ljava/lang/Boolean;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference and gives null for a Java null rather than
				// defaulting to false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVerifyCvdFlag", "(Ljava/lang/Boolean;)V", "GetSetVerifyCvdFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setVerifyCvdFlag.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the peer's handle, or a zero handle for null; no new reference is made, so
				// none is deleted afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Prevents the Boolean peer from being collected while the Java setter is
					// still using its handle.
					GC.KeepAlive (value);
			}
		}
	}
}
