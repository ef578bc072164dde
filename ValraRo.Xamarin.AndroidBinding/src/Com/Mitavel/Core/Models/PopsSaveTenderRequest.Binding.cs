/*
 * Wraps a Java object reached through JNI and exposes its getter/setter pairs as virtual C#
 * properties: card, billing, name, token, order and flag fields of a save-tender request. Each
 * property getter or setter calls the matching Java method through the shared _members table,
 * converting strings, wrapped Java objects and booleans to and from JNI handles. Each property
 * also has a static n_ callback and a cached delegate behind a Get...Handler method, so Java can
 * call back into a managed subclass that overrides that property. All of these routes key their
 * work on the same "name.signature" strings, so a property's RegisterAttribute, its __id constant
 * and its callback must agree on the Java name and signature.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models
{
	[global::Android.Runtime.RegisterAttribute("com/mitavel/core/models/PopsSaveTenderRequest", DoNotGenerateAcw=true)]
	public partial class PopsSaveTenderRequest : global::Java.Lang.Object {

		/// <summary>
		/// Per-class JNI lookup table, created once per type and keyed by the Java class path.
		/// Every property and the constructor pass their "name.signature" id to it, and it resolves
		/// and caches the Java method IDs. A wrong class path here breaks every member at its first
		/// call, not at load time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/models/PopsSaveTenderRequest", typeof (PopsSaveTenderRequest));

		/// <summary>
		/// Raw JNI class handle for the Java class, read from _members so it stays the same handle
		/// the instance calls use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members table makes instance calls on this object, and on
		/// subclasses that do not override this, resolve their methods against the class path given
		/// in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref. Together with ThresholdType below, the base object uses it to
		/// decide which Java class the bound methods belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is PopsSaveTenderRequest itself and not the
		/// runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value tells
		/// the base class whether it takes over the passed reference or must make its own. It does
		/// no work of its own, so no Java constructor runs through this path.
		/// </summary>
		protected PopsSaveTenderRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this constructor to the Java no-argument constructor, whose JNI signature "()V"
		/// means no parameters and a void return.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PopsSaveTenderRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same id is given to both the start and finish calls below, so they resolve the
			// same Java constructor.
			const string __id = "()V";

			// The handle is already set when Java created the object first and the runtime is now
			// building its managed peer. Going on would create a second, unrelated Java object and
			// replace the handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not typeof(PopsSaveTenderRequest), lets a managed subclass
			// be created as its own Java type. The null means no constructor arguments, which
			// matches "()V".
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference from the start call to this peer. The
			// base class then keeps its own reference and frees the local one, so the caller must
			// not delete it again.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. Until this returns,
			// Java-side fields hold their defaults, so no property should be read before then.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the wrapped delegate for the getBillingAddress callback. It stays null until the
		/// handler below is first requested and is then reused for the life of the process.
		/// </summary>
		static Delegate cb_getBillingAddress;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's RegisterAttribute. The runtime looks this method up by that name
		/// when a managed subclass overriding BillingAddress is registered with Java, so renaming
		/// it without changing the attribute breaks that registration.
		/// </summary>
		static Delegate GetGetBillingAddressHandler ()
		{
			// Lazy and unlocked. Two threads racing here can each build a delegate, and the last
			// write wins. Either delegate calls the same static method, so the outcome does not
			// change.
			if (cb_getBillingAddress == null)
				cb_getBillingAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillingAddress);
			return cb_getBillingAddress;
		}

		/// <summary>
		/// Entry point when Java calls getBillingAddress on an object whose managed type overrides
		/// the property. jnienv and native__this are supplied by JNI for the duration of this call
		/// only.
		/// </summary>
		static IntPtr n_GetBillingAddress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame. Taking
			// ownership would free a reference that Java still uses.
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the C# property, so a subclass override runs, then returns a fresh local
			// reference that Java owns. A null address goes back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.BillingAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setBillingAddress callback. The suffix spells the Java parameter
		/// type so that overloads would get distinct names.
		/// </summary>
		static Delegate cb_setBillingAddress_Lcom_mitavel_core_models_Address_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the setter's RegisterAttribute, the same way as the getter handler
		/// above.
		/// </summary>
		static Delegate GetSetBillingAddress_Lcom_mitavel_core_models_Address_Handler ()
		{
			if (cb_setBillingAddress_Lcom_mitavel_core_models_Address_ == null)
				cb_setBillingAddress_Lcom_mitavel_core_models_Address_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillingAddress_Lcom_mitavel_core_models_Address_);
			return cb_setBillingAddress_Lcom_mitavel_core_models_Address_;
		}

		/// <summary>
		/// Java-to-managed route for setBillingAddress. The third argument is the raw reference to
		/// the Address passed by the Java caller.
		/// </summary>
		static void n_SetBillingAddress_Lcom_mitavel_core_models_Address_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billingAddress)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Address reference is borrowed from the Java call, hence DoNotTransfer. A null
			// reference yields a null Address, which is assigned through unchanged.
			global::Com.Mitavel.Core.Models.Address billingAddress = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Address> (native_billingAddress, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override receives the value before
			// or instead of the Java field.
			__this.BillingAddress = billingAddress;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nested Address object on the Java side. Reads return a wrapper for whatever Java
		/// currently holds, so changes made through that wrapper affect the same Java object.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Models.Address BillingAddress {
			[global::Android.Runtime.RegisterAttribute ("getBillingAddress", "()Lcom/mitavel/core/models/Address;", "GetGetBillingAddressHandler")]
			get {
				const string __id = "getBillingAddress.()Lcom/mitavel/core/models/Address;";
			
				// Virtual JNI dispatch, so an override in a Java subclass of the bound class is
				// honoured. The result is a local reference owned by this method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release that local reference. A
				// null result becomes a null Address without an exception.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Address> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setBillingAddress", "(Lcom/mitavel/core/models/Address;)V", "GetSetBillingAddress_Lcom_mitavel_core_models_Address_Handler")]
			set {
				const string __id = "setBillingAddress.(Lcom/mitavel/core/models/Address;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Address is sent as the zero handle, which Java sees as null. Otherwise
				// the peer's existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the wrapper reachable until the Java call has returned. Without it the
				// collector could finalize value mid-call and release the handle Java is reading.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the phone-number getter callback. It follows the same lazy pattern as
		/// the billing-address one, but with a string result.
		/// </summary>
		static Delegate cb_getBillingPhoneNumber;
#pragma warning disable 0169
		static Delegate GetGetBillingPhoneNumberHandler ()
		{
			if (cb_getBillingPhoneNumber == null)
				cb_getBillingPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillingPhoneNumber);
			return cb_getBillingPhoneNumber;
		}

		/// <summary>
		/// String variant of the callback getter. The managed string has to be turned into a new
		/// Java string rather than passed as an existing handle.
		/// </summary>
		static IntPtr n_GetBillingPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString allocates a Java string and returns a local reference that Java receives.
			// A null C# string comes back as a null reference.
			return JNIEnv.NewString (__this.BillingPhoneNumber);
		}
#pragma warning restore 0169

		static Delegate cb_setBillingPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBillingPhoneNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setBillingPhoneNumber_Ljava_lang_String_ == null)
				cb_setBillingPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillingPhoneNumber_Ljava_lang_String_);
			return cb_setBillingPhoneNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter route for the phone number. The Java string handle is only valid
		/// during this call.
		/// </summary>
		static void n_SetBillingPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billingPhoneNumber)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java characters into a managed string without taking the reference. After
			// this line the handle is no longer needed.
			string billingPhoneNumber = JNIEnv.GetString (native_billingPhoneNumber, JniHandleOwnership.DoNotTransfer);
			__this.BillingPhoneNumber = billingPhoneNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored as plain text on the Java side. Nothing in this binding parses or formats it, so
		/// the text round-trips exactly as given.
		/// </summary>
		public virtual unsafe string BillingPhoneNumber {
			[global::Android.Runtime.RegisterAttribute ("getBillingPhoneNumber", "()Ljava/lang/String;", "GetGetBillingPhoneNumberHandler")]
			get {
				const string __id = "getBillingPhoneNumber.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed one and, through
				// TransferLocalRef, deletes the local reference afterwards. Null stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setBillingPhoneNumber", "(Ljava/lang/String;)V", "GetSetBillingPhoneNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBillingPhoneNumber.(Ljava/lang/String;)V";
				// A new local Java string is created for every assignment, even when the same text
				// is set again.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try keeps the local reference from leaking if the Java setter throws. Local
				// reference tables are limited in size, so repeated leaks from many sets could
				// exhaust them.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees only the temporary string. Java has already stored or copied what it
					// needs during the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the card-brand getter callback. It is built on first request by its
		/// handler.
		/// </summary>
		static Delegate cb_getCardBrand;
#pragma warning disable 0169
		static Delegate GetGetCardBrandHandler ()
		{
			if (cb_getCardBrand == null)
				cb_getCardBrand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardBrand);
			return cb_getCardBrand;
		}

		/// <summary>
		/// Returns CardBrand to Java as a newly allocated Java string.
		/// </summary>
		static IntPtr n_GetCardBrand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardBrand);
		}
#pragma warning restore 0169

		static Delegate cb_setCardBrand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCardBrand_Ljava_lang_String_Handler ()
		{
			if (cb_setCardBrand_Ljava_lang_String_ == null)
				cb_setCardBrand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardBrand_Ljava_lang_String_);
			return cb_setCardBrand_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback setter for the card brand. It converts the borrowed Java string and routes it
		/// through the virtual property.
		/// </summary>
		static void n_SetCardBrand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardBrand)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardBrand = JNIEnv.GetString (native_cardBrand, JniHandleOwnership.DoNotTransfer);
			__this.CardBrand = cardBrand;
		}
#pragma warning restore 0169

		/// <summary>
		/// Card brand as free text. The binding applies no fixed set of values, so any string,
		/// including empty or null, passes through.
		/// </summary>
		public virtual unsafe string CardBrand {
			[global::Android.Runtime.RegisterAttribute ("getCardBrand", "()Ljava/lang/String;", "GetGetCardBrandHandler")]
			get {
				const string __id = "getCardBrand.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string read path as the other text properties. The local reference is
				// released by the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setCardBrand", "(Ljava/lang/String;)V", "GetSetCardBrand_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardBrand.(Ljava/lang/String;)V";
				// Null gives a zero handle here. Passing zero to DeleteLocalRef in the finally
				// block is harmless, so a null assignment needs no special case.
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
		/// Delegate cache for the card-description getter callback.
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
		/// Java-side read through a managed override of CardDescription. The string is created
		/// fresh for each call.
		/// </summary>
		static IntPtr n_GetCardDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Receives the description from Java and assigns it through the property, so an override
		/// sees it.
		/// </summary>
		static void n_SetCardDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardDescription)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardDescription = JNIEnv.GetString (native_cardDescription, JniHandleOwnership.DoNotTransfer);
			__this.CardDescription = cardDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptive text for the card, handled with the same marshalling as CardBrand.
		/// </summary>
		public virtual unsafe string CardDescription {
			[global::Android.Runtime.RegisterAttribute ("getCardDescription", "()Ljava/lang/String;", "GetGetCardDescriptionHandler")]
			get {
				const string __id = "getCardDescription.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setCardDescription", "(Ljava/lang/String;)V", "GetSetCardDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardDescription.(Ljava/lang/String;)V";
				// Allocation happens before the try. If NewString itself fails there is no
				// reference to free, so the finally block is not needed at that point.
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
		/// Delegate cache for the getter callback of the boxed default-account flag.
		/// </summary>
		static Delegate cb_getDefaultAccountFlag;
#pragma warning disable 0169
		static Delegate GetGetDefaultAccountFlagHandler ()
		{
			if (cb_getDefaultAccountFlag == null)
				cb_getDefaultAccountFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultAccountFlag);
			return cb_getDefaultAccountFlag;
		}

		/// <summary>
		/// Returns the boxed Boolean wrapper's handle, not a primitive. A null flag stays null for
		/// Java.
		/// </summary>
		static IntPtr n_GetDefaultAccountFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultAccountFlag);
		}
#pragma warning restore 0169

		static Delegate cb_setDefaultAccountFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetDefaultAccountFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDefaultAccountFlag_Ljava_lang_Boolean_ == null)
				cb_setDefaultAccountFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultAccountFlag_Ljava_lang_Boolean_);
			return cb_setDefaultAccountFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Unlike the primitive flag further down, this callback receives an object reference,
		/// because the Java parameter type is java.lang.Boolean.
		/// </summary>
		static void n_SetDefaultAccountFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAccountFlag)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Boolean wrapper is obtained without taking ownership of the borrowed reference.
			// A null argument gives a null wrapper.
			global::Java.Lang.Boolean defaultAccountFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_defaultAccountFlag, JniHandleOwnership.DoNotTransfer);
			__this.DefaultAccountFlag = defaultAccountFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Boolean, so it has three states: true, false and null. Callers reading it
		/// must handle null, and cannot treat it as a C# bool directly.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean DefaultAccountFlag {
			[global::Android.Runtime.RegisterAttribute ("getDefaultAccountFlag", "()Ljava/lang/Boolean;", "GetGetDefaultAccountFlagHandler")]
			get {
				const string __id = "getDefaultAccountFlag.()Ljava/lang/Boolean;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null from Java produces a null wrapper here, not false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setDefaultAccountFlag", "(Ljava/lang/Boolean;)V", "GetSetDefaultAccountFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDefaultAccountFlag.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Setting null passes the zero handle, which clears the Java field instead of
				// storing false.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Same keep-alive reason as for the address, since the Boolean wrapper's handle is
				// borrowed during the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the encryption-metadata getter callback.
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
		/// Hands Java a new local reference to the metadata object returned by the managed
		/// property.
		/// </summary>
		static IntPtr n_GetEncryptedCardMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Callback setter that wraps the incoming metadata reference and assigns it through the
		/// property.
		/// </summary>
		static void n_SetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCardMetaData)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Models.EncryptionMetadata encryptedCardMetaData = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptionMetadata> (native_encryptedCardMetaData, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCardMetaData = encryptedCardMetaData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a wrapper around the Java metadata object itself. Changing fields on that
		/// wrapper affects the object this request holds, not a detached copy.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Models.EncryptionMetadata EncryptedCardMetaData {
			[global::Android.Runtime.RegisterAttribute ("getEncryptedCardMetaData", "()Lcom/mitavel/core/models/EncryptionMetadata;", "GetGetEncryptedCardMetaDataHandler")]
			get {
				const string __id = "getEncryptedCardMetaData.()Lcom/mitavel/core/models/EncryptionMetadata;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper type comes from the generic argument, and the local reference is
				// taken over and released.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptionMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setEncryptedCardMetaData", "(Lcom/mitavel/core/models/EncryptionMetadata;)V", "GetSetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_Handler")]
			set {
				const string __id = "setEncryptedCardMetaData.(Lcom/mitavel/core/models/EncryptionMetadata;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle crosses to Java. Any metadata values travel as fields of that
				// Java object.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the metadata wrapper alive across the Java call, as the other object
				// setters do.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the encrypted-card-number getter callback.
		/// </summary>
		static Delegate cb_getEncryptedCardNumber;
#pragma warning disable 0169
		static Delegate GetGetEncryptedCardNumberHandler ()
		{
			if (cb_getEncryptedCardNumber == null)
				cb_getEncryptedCardNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedCardNumber);
			return cb_getEncryptedCardNumber;
		}

		/// <summary>
		/// Returns the managed value as a new Java string. The binding does not encrypt or decrypt
		/// it.
		/// </summary>
		static IntPtr n_GetEncryptedCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EncryptedCardNumber);
		}
#pragma warning restore 0169

		static Delegate cb_setEncryptedCardNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEncryptedCardNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setEncryptedCardNumber_Ljava_lang_String_ == null)
				cb_setEncryptedCardNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncryptedCardNumber_Ljava_lang_String_);
			return cb_setEncryptedCardNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into managed memory before assigning, so later changes on the
		/// Java side do not affect the stored value.
		/// </summary>
		static void n_SetEncryptedCardNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCardNumber)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string encryptedCardNumber = JNIEnv.GetString (native_encryptedCardNumber, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCardNumber = encryptedCardNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Whatever encoding or ciphertext form this text has is set and read verbatim. The binding
		/// only moves characters across JNI.
		/// </summary>
		public virtual unsafe string EncryptedCardNumber {
			[global::Android.Runtime.RegisterAttribute ("getEncryptedCardNumber", "()Ljava/lang/String;", "GetGetEncryptedCardNumberHandler")]
			get {
				const string __id = "getEncryptedCardNumber.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setEncryptedCardNumber", "(Ljava/lang/String;)V", "GetSetEncryptedCardNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEncryptedCardNumber.(Ljava/lang/String;)V";
				// Each assignment makes a temporary Java copy of the text, which is freed in the
				// finally block below.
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
		/// Delegate cache for the encrypted-CVD getter callback.
		/// </summary>
		static Delegate cb_getEncryptedCvd;
#pragma warning disable 0169
		static Delegate GetGetEncryptedCvdHandler ()
		{
			if (cb_getEncryptedCvd == null)
				cb_getEncryptedCvd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedCvd);
			return cb_getEncryptedCvd;
		}

		/// <summary>
		/// Callback read of EncryptedCvd. The result is a fresh Java string owned by the caller.
		/// </summary>
		static IntPtr n_GetEncryptedCvd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Borrowed-reference conversion followed by a virtual assignment, the same as the other
		/// string setters.
		/// </summary>
		static void n_SetEncryptedCvd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCvd)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string encryptedCvd = JNIEnv.GetString (native_encryptedCvd, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCvd = encryptedCvd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handled exactly like EncryptedCardNumber: opaque text with no length or content checks
		/// in this code.
		/// </summary>
		public virtual unsafe string EncryptedCvd {
			[global::Android.Runtime.RegisterAttribute ("getEncryptedCvd", "()Ljava/lang/String;", "GetGetEncryptedCvdHandler")]
			get {
				const string __id = "getEncryptedCvd.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setEncryptedCvd", "(Ljava/lang/String;)V", "GetSetEncryptedCvd_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEncryptedCvd.(Ljava/lang/String;)V";
				// A temporary local reference that exists only for the duration of the setter
				// call.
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
		/// Delegate cache for the expiration-date getter callback.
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
		/// Sends the managed expiration text back to Java unchanged.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Takes the Java text as given. Nothing here parses it into a date.
		/// </summary>
		static void n_SetExpirationDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationDate)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string expirationDate = JNIEnv.GetString (native_expirationDate, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationDate = expirationDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept as a string, not a date type, so month/year layout and any validation are up to
		/// whoever sets and consumes it.
		/// </summary>
		public virtual unsafe string ExpirationDate {
			[global::Android.Runtime.RegisterAttribute ("getExpirationDate", "()Ljava/lang/String;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setExpirationDate", "(Ljava/lang/String;)V", "GetSetExpirationDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExpirationDate.(Ljava/lang/String;)V";
				// Empty and null are different: an empty string creates a real Java string, while
				// null sends a null reference.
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
		/// Delegate cache for the first-name getter callback.
		/// </summary>
		static Delegate cb_getFirstName;
#pragma warning disable 0169
		static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstName);
			return cb_getFirstName;
		}

		/// <summary>
		/// Returns FirstName through a new Java string for the calling Java code.
		/// </summary>
		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java-to-managed first-name setter. It keeps no reference to the Java string after
		/// converting it.
		/// </summary>
		static void n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firstName)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string firstName = JNIEnv.GetString (native_firstName, JniHandleOwnership.DoNotTransfer);
			__this.FirstName = firstName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain text name field with the same marshalling as the other string properties.
		/// </summary>
		public virtual unsafe string FirstName {
			[global::Android.Runtime.RegisterAttribute ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setFirstName", "(Ljava/lang/String;)V", "GetSetFirstName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFirstName.(Ljava/lang/String;)V";
				// The finally block below always frees this reference, including when the Java
				// setter throws.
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
		/// Delegate cache for the last-name getter callback.
		/// </summary>
		static Delegate cb_getLastName;
#pragma warning disable 0169
		static Delegate GetGetLastNameHandler ()
		{
			if (cb_getLastName == null)
				cb_getLastName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastName);
			return cb_getLastName;
		}

		/// <summary>
		/// Managed LastName goes back to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Converts the borrowed Java string and assigns it through the virtual property.
		/// </summary>
		static void n_SetLastName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastName)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lastName = JNIEnv.GetString (native_lastName, JniHandleOwnership.DoNotTransfer);
			__this.LastName = lastName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs with FirstName. The two are stored and marshalled independently, with no joining
		/// or splitting here.
		/// </summary>
		public virtual unsafe string LastName {
			[global::Android.Runtime.RegisterAttribute ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
			get {
				const string __id = "getLastName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setLastName", "(Ljava/lang/String;)V", "GetSetLastName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLastName.(Ljava/lang/String;)V";
				// Temporary Java copy of the last name, valid only until the finally block runs.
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
		/// Delegate cache for the one-time-token getter callback.
		/// </summary>
		static Delegate cb_getOneTimeToken;
#pragma warning disable 0169
		static Delegate GetGetOneTimeTokenHandler ()
		{
			if (cb_getOneTimeToken == null)
				cb_getOneTimeToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneTimeToken);
			return cb_getOneTimeToken;
		}

		/// <summary>
		/// Gives Java the managed token text as a new string reference.
		/// </summary>
		static IntPtr n_GetOneTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Stores the token received from Java. Nothing in this code tracks whether it has already
		/// been used.
		/// </summary>
		static void n_SetOneTimeToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oneTimeToken)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string oneTimeToken = JNIEnv.GetString (native_oneTimeToken, JniHandleOwnership.DoNotTransfer);
			__this.OneTimeToken = oneTimeToken;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and write like any string field. Reading it does not clear or consume the stored
		/// value.
		/// </summary>
		public virtual unsafe string OneTimeToken {
			[global::Android.Runtime.RegisterAttribute ("getOneTimeToken", "()Ljava/lang/String;", "GetGetOneTimeTokenHandler")]
			get {
				const string __id = "getOneTimeToken.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setOneTimeToken", "(Ljava/lang/String;)V", "GetSetOneTimeToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOneTimeToken.(Ljava/lang/String;)V";
				// A new Java string per assignment. Setting the same token twice simply sends it
				// twice.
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
		/// Delegate cache for the order-id getter callback.
		/// </summary>
		static Delegate cb_getOrderId;
#pragma warning disable 0169
		static Delegate GetGetOrderIdHandler ()
		{
			if (cb_getOrderId == null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderId);
			return cb_getOrderId;
		}

		/// <summary>
		/// Returns OrderId as a Java string. A null id crosses as a null reference.
		/// </summary>
		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Java-to-managed order-id setter that converts the borrowed string.
		/// </summary>
		static void n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			__this.OrderId = orderId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Identifier carried as text. Its format and uniqueness are not checked in this binding.
		/// </summary>
		public virtual unsafe string OrderId {
			[global::Android.Runtime.RegisterAttribute ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				const string __id = "getOrderId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setOrderId", "(Ljava/lang/String;)V", "GetSetOrderId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrderId.(Ljava/lang/String;)V";
				// Local reference for this one call. The finally block releases it.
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
		/// Delegate cache for the boxed save-account flag getter callback.
		/// </summary>
		static Delegate cb_getSaveAccountFlag;
#pragma warning disable 0169
		static Delegate GetGetSaveAccountFlagHandler ()
		{
			if (cb_getSaveAccountFlag == null)
				cb_getSaveAccountFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSaveAccountFlag);
			return cb_getSaveAccountFlag;
		}

		/// <summary>
		/// Like DefaultAccountFlag, this hands Java an object handle, and null stays null.
		/// </summary>
		static IntPtr n_GetSaveAccountFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SaveAccountFlag);
		}
#pragma warning restore 0169

		static Delegate cb_setSaveAccountFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSaveAccountFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSaveAccountFlag_Ljava_lang_Boolean_ == null)
				cb_setSaveAccountFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSaveAccountFlag_Ljava_lang_Boolean_);
			return cb_setSaveAccountFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Receives a java.lang.Boolean reference rather than a primitive, because the Java
		/// signature uses the boxed type.
		/// </summary>
		static void n_SetSaveAccountFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_saveAccountFlag)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean saveAccountFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_saveAccountFlag, JniHandleOwnership.DoNotTransfer);
			__this.SaveAccountFlag = saveAccountFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state boxed flag like DefaultAccountFlag. The two flags are independent; this code
		/// does not relate one to the other.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean SaveAccountFlag {
			[global::Android.Runtime.RegisterAttribute ("getSaveAccountFlag", "()Ljava/lang/Boolean;", "GetGetSaveAccountFlagHandler")]
			get {
				const string __id = "getSaveAccountFlag.()Ljava/lang/Boolean;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setSaveAccountFlag", "(Ljava/lang/Boolean;)V", "GetSetSaveAccountFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setSaveAccountFlag.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null clears the Java value rather than sending false.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the primitive boolean getter callback. Its delegate type returns
		/// bool, not IntPtr.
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
		/// Returns the managed property directly. JNI maps C# bool to the Java primitive, so
		/// nothing needs freeing.
		/// </summary>
		static bool n_IsSendAccertifyFingerprint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendAccertifyFingerprint;
		}
#pragma warning restore 0169

		static Delegate cb_setSendAccertifyFingerprint_Z;
#pragma warning disable 0169
		static Delegate GetSetSendAccertifyFingerprint_ZHandler ()
		{
			// The setter delegate takes a bool third argument to match "(Z)V". Using IntPtr here
			// would mismatch the registered native signature.
			if (cb_setSendAccertifyFingerprint_Z == null)
				cb_setSendAccertifyFingerprint_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendAccertifyFingerprint_Z);
			return cb_setSendAccertifyFingerprint_Z;
		}

		/// <summary>
		/// Primitive setter callback: there is no reference to convert, so only the target object
		/// is looked up.
		/// </summary>
		static void n_SetSendAccertifyFingerprint_Z (IntPtr jnienv, IntPtr native__this, bool sendAccertifyFingerprint)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendAccertifyFingerprint = sendAccertifyFingerprint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive Java boolean, so unlike the boxed flags it cannot be null. A Java object that
		/// never set it reads as false.
		/// </summary>
		public virtual unsafe bool SendAccertifyFingerprint {
			[global::Android.Runtime.RegisterAttribute ("isSendAccertifyFingerprint", "()Z", "GetIsSendAccertifyFingerprintHandler")]
			get {
				const string __id = "isSendAccertifyFingerprint.()Z";
			
				// Uses the boolean-returning invoke helper, so the value comes back by value with
				// no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setSendAccertifyFingerprint", "(Z)V", "GetSetSendAccertifyFingerprint_ZHandler")]
			set {
				const string __id = "setSendAccertifyFingerprint.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed straight into the argument slot. No temporary Java object is
				// made, so no KeepAlive or finally block is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the tender-type getter callback.
		/// </summary>
		static Delegate cb_getTenderType;
#pragma warning disable 0169
		static Delegate GetGetTenderTypeHandler ()
		{
			if (cb_getTenderType == null)
				cb_getTenderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTenderType);
			return cb_getTenderType;
		}

		/// <summary>
		/// Returns a local reference to the Tender object that the managed property gives back.
		/// </summary>
		static IntPtr n_GetTenderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TenderType);
		}
#pragma warning restore 0169

		static Delegate cb_setTenderType_Lcom_mitavel_core_models_Tender_;
#pragma warning disable 0169
		static Delegate GetSetTenderType_Lcom_mitavel_core_models_Tender_Handler ()
		{
			if (cb_setTenderType_Lcom_mitavel_core_models_Tender_ == null)
				cb_setTenderType_Lcom_mitavel_core_models_Tender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTenderType_Lcom_mitavel_core_models_Tender_);
			return cb_setTenderType_Lcom_mitavel_core_models_Tender_;
		}

		/// <summary>
		/// Wraps the incoming Tender reference without owning it and routes it through the
		/// property.
		/// </summary>
		static void n_SetTenderType_Lcom_mitavel_core_models_Tender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tenderType)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Models.Tender tenderType = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Tender> (native_tenderType, JniHandleOwnership.DoNotTransfer);
			__this.TenderType = tenderType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds a Tender object reference, not a string. A null value leaves the tender type unset
		/// on the Java side.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Models.Tender TenderType {
			[global::Android.Runtime.RegisterAttribute ("getTenderType", "()Lcom/mitavel/core/models/Tender;", "GetGetTenderTypeHandler")]
			get {
				const string __id = "getTenderType.()Lcom/mitavel/core/models/Tender;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Tender and releases the local reference. If the Java
				// object is already known to the runtime, the existing wrapper may be returned.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Tender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setTenderType", "(Lcom/mitavel/core/models/Tender;)V", "GetSetTenderType_Lcom_mitavel_core_models_Tender_Handler")]
			set {
				const string __id = "setTenderType.(Lcom/mitavel/core/models/Tender;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the Tender handle, or zero for null, as the single argument to the Java
				// setter.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Tender wrapper and its handle alive until the Java setter returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the transaction-reference-id getter callback.
		/// </summary>
		static Delegate cb_getTransactionReferenceId;
#pragma warning disable 0169
		static Delegate GetGetTransactionReferenceIdHandler ()
		{
			if (cb_getTransactionReferenceId == null)
				cb_getTransactionReferenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionReferenceId);
			return cb_getTransactionReferenceId;
		}

		/// <summary>
		/// Returns TransactionReferenceId to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetTransactionReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the virtual property, so
		/// subclass overrides receive it.
		/// </summary>
		static void n_SetTransactionReferenceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionReferenceId)
		{
			global::Com.Mitavel.Core.Models.PopsSaveTenderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string transactionReferenceId = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionReferenceId = transactionReferenceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text identifier marshalled like OrderId. The two are separate fields, and nothing in
		/// this class ties one to the other.
		/// </summary>
		public virtual unsafe string TransactionReferenceId {
			[global::Android.Runtime.RegisterAttribute ("getTransactionReferenceId", "()Ljava/lang/String;", "GetGetTransactionReferenceIdHandler")]
			get {
				const string __id = "getTransactionReferenceId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setTransactionReferenceId", "(Ljava/lang/String;)V", "GetSetTransactionReferenceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionReferenceId.(Ljava/lang/String;)V";
				// Temporary Java string for this assignment, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary string is released even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
