/*
 * Wraps a Java Card object so managed code can read and write its card brand, its first and last
 * names, its encrypted card number and CVD strings, and an EncryptionMetadata object, all through
 * JNI. Each property getter or setter looks up the matching Java method in the shared _members
 * table by name and JNI signature, then converts strings and object handles at the boundary. The
 * static n_ methods handle the other direction: when Java calls a getter or setter on a managed
 * subclass, the call reaches the overriding C# property. The Get...Handler methods named in the
 * Register attributes supply those n_ methods as delegates, which are created once and cached in
 * static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']"
	[global::Android.Runtime.Register ("com/mitavel/core/models/Card", DoNotGenerateAcw=true)]
	public class Card : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java type and its resolved method IDs, keyed by the JNI class name, for this
		/// class. The constructor and every property go through this table. Each __id string below
		/// is the Java method name, a dot and the JNI signature, and it must match the Java method
		/// exactly or resolution fails when the call is made.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/models/Card", typeof (Card));

		/// <summary>
		/// Returns the raw JNI class handle held by _members; the new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so calls made
		/// through the base class resolve against Card rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the Java class handle that the base class compares against an instance's real
		/// type to tell a plain Card from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed counterpart of ThresholdClass, which is Card itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer says
		/// whether this wrapper takes over ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected Card (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/constructor[@name='Card' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Card () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: no arguments, void return.
			const string __id = "()V";
			// A non-zero handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type of this, which may be a managed
			// subclass rather than Card itself, and gets back a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance, so any callbacks into overridden
			// properties while the Java constructor runs can find this peer; TransferLocalRef
			// hands the local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the ()V constructor, using the same __id that
			// StartCreateInstance received.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for the Java getCardBrand method; it stays null until the
		/// handler is first requested and is reused after that.
		/// </summary>
		private static Delegate cb_getCardBrand;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CardBrand getter. It returns the delegate that
		/// Java reaches when getCardBrand is called on a managed subclass, wrapping n_GetCardBrand
		/// through JNINativeWrapper.CreateDelegate.
		/// </summary>
		private static Delegate GetGetCardBrandHandler ()
		{
			if (cb_getCardBrand == null)
				cb_getCardBrand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardBrand);
			return cb_getCardBrand;
		}

		/// <summary>
		/// Finds the managed peer for native__this without taking ownership, because the reference
		/// belongs to the JNI caller. It then reads the virtual CardBrand, so a subclass override
		/// supplies the value, and returns a new Java string local reference to the caller.
		/// </summary>
		static IntPtr n_GetCardBrand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Copies the incoming Java string into a managed string without releasing the caller's
		/// reference, then assigns it through the virtual setter so a subclass override receives
		/// it.
		/// </summary>
		static void n_SetCardBrand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardBrand)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardBrand = JNIEnv.GetString (native_cardBrand, JniHandleOwnership.DoNotTransfer);
			__this.CardBrand = cardBrand;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/method[@name='getCardBrand' and count(parameter)=0]"
		public unsafe virtual string CardBrand {
			// Binds this getter to the Java method getCardBrand with signature
			// ()Ljava/lang/String;, and names the handler used for Java-to-managed calls.
			[Register ("getCardBrand", "()Ljava/lang/String;", "GetGetCardBrandHandler")]
			get {
				const string __id = "getCardBrand.()Ljava/lang/String;";
				// Calls getCardBrand on the Java object and gets back a local reference to the
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string and, through TransferLocalRef, releases the local
				// reference, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setCardBrand", "(Ljava/lang/String;)V", "GetSetCardBrand_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference for value; the finally block below deletes
				// it on every exit path.
				IntPtr native_cardBrand = JNIEnv.NewString (value);
				try {
					// The one-element argument array lives on the stack, so it needs no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardBrand);
					const string __id = "setCardBrand.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so a failed call does not leave the
					// local string reference behind.
					JNIEnv.DeleteLocalRef (native_cardBrand);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getEncryptedCardMetaData callback; it follows the same lazy
		/// pattern as cb_getCardBrand.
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
		/// Returns a new local JNI reference to the EncryptionMetadata peer that the virtual
		/// property yields, rather than a string.
		/// </summary>
		static IntPtr n_GetEncryptedCardMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Wraps the incoming metadata handle in its managed EncryptionMetadata peer without taking
		/// ownership, then assigns it through the virtual setter.
		/// </summary>
		static void n_SetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCardMetaData)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Models.EncryptionMetadata encryptedCardMetaData = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptionMetadata> (native_encryptedCardMetaData, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCardMetaData = encryptedCardMetaData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/method[@name='getEncryptedCardMetaData' and count(parameter)=0]"
		public unsafe virtual global::Com.Mitavel.Core.Models.EncryptionMetadata EncryptedCardMetaData {
			[Register ("getEncryptedCardMetaData", "()Lcom/mitavel/core/models/EncryptionMetadata;", "GetGetEncryptedCardMetaDataHandler")]
			get {
				const string __id = "getEncryptedCardMetaData.()Lcom/mitavel/core/models/EncryptionMetadata;";
				// The result is a local reference to a Java EncryptionMetadata object, or a null
				// handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Maps the handle to a managed EncryptionMetadata and takes over the local
				// reference, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.EncryptionMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setEncryptedCardMetaData", "(Lcom/mitavel/core/models/EncryptionMetadata;)V", "GetSetEncryptedCardMetaData_Lcom_mitavel_core_models_EncryptionMetadata_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a zero handle, that is, Java null. Otherwise the
				// wrapper's existing handle is passed, so no local reference is created here and
				// nothing needs deleting, unlike in the string setters.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setEncryptedCardMetaData.(Lcom/mitavel/core/models/EncryptionMetadata;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getEncryptedCardNumber callback, created on first request.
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
		/// Reads the virtual EncryptedCardNumber and returns it to Java as a new string local
		/// reference.
		/// </summary>
		static IntPtr n_GetEncryptedCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Copies the Java string argument and assigns it through the virtual EncryptedCardNumber
		/// setter.
		/// </summary>
		static void n_SetEncryptedCardNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCardNumber)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string encryptedCardNumber = JNIEnv.GetString (native_encryptedCardNumber, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCardNumber = encryptedCardNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/method[@name='getEncryptedCardNumber' and count(parameter)=0]"
		public unsafe virtual string EncryptedCardNumber {
			[Register ("getEncryptedCardNumber", "()Ljava/lang/String;", "GetGetEncryptedCardNumberHandler")]
			get {
				const string __id = "getEncryptedCardNumber.()Ljava/lang/String;";
				// Calls getEncryptedCardNumber; the local reference it returns is released by
				// GetString on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setEncryptedCardNumber", "(Ljava/lang/String;)V", "GetSetEncryptedCardNumber_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument, which is freed in the finally block below.
				IntPtr native_encryptedCardNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_encryptedCardNumber);
					const string __id = "setEncryptedCardNumber.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_encryptedCardNumber);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getEncryptedCvd callback, created on first request.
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
		/// Returns the virtual EncryptedCvd value to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetEncryptedCvd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Copies the Java string argument and assigns it through the virtual EncryptedCvd setter.
		/// </summary>
		static void n_SetEncryptedCvd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedCvd)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string encryptedCvd = JNIEnv.GetString (native_encryptedCvd, JniHandleOwnership.DoNotTransfer);
			__this.EncryptedCvd = encryptedCvd;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/method[@name='getEncryptedCvd' and count(parameter)=0]"
		public unsafe virtual string EncryptedCvd {
			[Register ("getEncryptedCvd", "()Ljava/lang/String;", "GetGetEncryptedCvdHandler")]
			get {
				const string __id = "getEncryptedCvd.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the returned Java string and releases its local reference in the
				// same call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setEncryptedCvd", "(Ljava/lang/String;)V", "GetSetEncryptedCvd_Ljava_lang_String_Handler")]
			set {
				IntPtr native_encryptedCvd = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_encryptedCvd);
					const string __id = "setEncryptedCvd.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument's local reference whether or not setEncryptedCvd threw.
					JNIEnv.DeleteLocalRef (native_encryptedCvd);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getFirstName callback, created on first request.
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
		/// Returns the virtual FirstName value to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Copies the Java string argument and assigns it through the virtual FirstName setter.
		/// </summary>
		static void n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firstName)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string firstName = JNIEnv.GetString (native_firstName, JniHandleOwnership.DoNotTransfer);
			__this.FirstName = firstName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/method[@name='getFirstName' and count(parameter)=0]"
		public unsafe virtual string FirstName {
			[Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setFirstName", "(Ljava/lang/String;)V", "GetSetFirstName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_firstName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_firstName);
					const string __id = "setFirstName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument's local reference on every exit path.
					JNIEnv.DeleteLocalRef (native_firstName);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getLastName callback, created on first request.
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
		/// Returns the virtual LastName value to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Copies the Java string argument and assigns it through the virtual LastName setter.
		/// </summary>
		static void n_SetLastName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastName)
		{
			global::Com.Mitavel.Core.Models.Card __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lastName = JNIEnv.GetString (native_lastName, JniHandleOwnership.DoNotTransfer);
			__this.LastName = lastName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.models']/class[@name='Card']/method[@name='getLastName' and count(parameter)=0]"
		public unsafe virtual string LastName {
			[Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
			get {
				const string __id = "getLastName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setLastName", "(Ljava/lang/String;)V", "GetSetLastName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_lastName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_lastName);
					const string __id = "setLastName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument's local reference whether or not setLastName threw.
					JNIEnv.DeleteLocalRef (native_lastName);
				}
			}
		}
	}
}
