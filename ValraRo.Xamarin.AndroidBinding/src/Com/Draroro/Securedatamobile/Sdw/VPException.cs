/*
 * Lets .NET code on Android create, throw and catch a Java exception that carries an integer error
 * code, while the real object lives in the Java VM. Each public constructor picks a JNI
 * constructor signature and makes the Java object through the shared _members table. It then binds
 * the returned handle to this managed wrapper, so both sides refer to one object. The ErrorCode
 * property reads the code back by calling the Java getErrorCode method, and a cached static
 * delegate lets Java call into a managed subclass that overrides that property. The constants
 * mirror the Java class's codes and message texts, paired by name rather than by value.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using View = Android.Views.View;

namespace Com.Draroro.Securedatamobile.Sdw
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/VPException", DoNotGenerateAcw=true)]
	public class VPException : global::Java.Lang.Exception {
		/// <summary>
		/// Cached delegate that Java calls when a managed subclass overrides ErrorCode; it stays
		/// null until GetGetErrorCodeHandler first builds it.
		/// </summary>
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this directly: the Register attribute on ErrorCode's getter names it
		/// by string, and the runtime looks it up when it connects Java's getErrorCode to a managed
		/// override.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			// Lazy setup without a lock, so two threads may each build a delegate; both wrap the
			// same static method, so whichever is kept behaves the same.
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			// Later calls return the same delegate instance instead of wrapping n_GetErrorCode
			// again.
			return cb_getErrorCode;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment pointer and native__this is the
		/// Java object whose getErrorCode was invoked, matching the Func&lt;IntPtr, IntPtr, int&gt;
		/// shape above.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the wrapper found or
			// made here must not release it.
			global::Com.Draroro.Securedatamobile.Sdw.VPException __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual managed property, so a subclass override supplies the value
			// that Java receives.
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='BAD_PADDING']"
		[Register ("BAD_PADDING")]
		public const string BadPadding = (string) "Encountered an encryption error: bad padding.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CIPHER_INITIALIZATION_ERROR']"
		[Register ("CIPHER_INITIALIZATION_ERROR")]
		public const string CipherInitializationError = (string) "Unable to initialize cryptographic component for ";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CIPHER_WITH_PADDING_INITIALIZATION_ERROR']"
		[Register ("CIPHER_WITH_PADDING_INITIALIZATION_ERROR")]
		public const string CipherWithPaddingInitializationError = (string) "Unable to initialize cryptographic component with padding for ";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_BAD_PADDING']"
		[Register ("CODE_BAD_PADDING")]
		public const int CodeBadPadding = (int) 35;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_CIPHER_INITIALIZATION_ERROR']"
		[Register ("CODE_CIPHER_INITIALIZATION_ERROR")]
		public const int CodeCipherInitializationError = (int) 31;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_CIPHER_WITH_PADDING_INITIALIZATION_ERROR']"
		[Register ("CODE_CIPHER_WITH_PADDING_INITIALIZATION_ERROR")]
		public const int CodeCipherWithPaddingInitializationError = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_CVV_VALIDATION_ERROR']"
		[Register ("CODE_CVV_VALIDATION_ERROR")]
		public const int CodeCvvValidationError = (int) 17;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_ENCRYPTION_ERROR']"
		[Register ("CODE_ENCRYPTION_ERROR")]
		public const int CodeEncryptionError = (int) 30;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_ILLEGAL_BLOCK_SIZE']"
		[Register ("CODE_ILLEGAL_BLOCK_SIZE")]
		public const int CodeIllegalBlockSize = (int) 34;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_INVALID_KEY_CMAC']"
		[Register ("CODE_INVALID_KEY_CMAC")]
		public const int CodeInvalidKeyCmac = (int) 33;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_INVALID_KEY_FFX']"
		[Register ("CODE_INVALID_KEY_FFX")]
		public const int CodeInvalidKeyFfx = (int) 36;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_KEYID_CANNOT_BE_PARSED']"
		[Register ("CODE_KEYID_CANNOT_BE_PARSED")]
		public const int CodeKeyidCannotBeParsed = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_KEYID_NOT_SET']"
		[Register ("CODE_KEYID_NOT_SET")]
		public const int CodeKeyidNotSet = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_KEY_CANNOT_BE_PARSED']"
		[Register ("CODE_KEY_CANNOT_BE_PARSED")]
		public const int CodeKeyCannotBeParsed = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_KEY_NOT_SET']"
		[Register ("CODE_KEY_NOT_SET")]
		public const int CodeKeyNotSet = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_LEADING_NOT_SET']"
		[Register ("CODE_LEADING_NOT_SET")]
		public const int CodeLeadingNotSet = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_LUHN_VALIDATION_ERROR']"
		[Register ("CODE_LUHN_VALIDATION_ERROR")]
		public const int CodeLuhnValidationError = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_NETWORK_ERROR']"
		[Register ("CODE_NETWORK_ERROR")]
		public const int CodeNetworkError = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_PAN_NOT_SET']"
		[Register ("CODE_PAN_NOT_SET")]
		public const int CodePanNotSet = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_PAN_VALIDATION_ERROR']"
		[Register ("CODE_PAN_VALIDATION_ERROR")]
		public const int CodePanValidationError = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_PARSE_STRING_ERROR']"
		[Register ("CODE_PARSE_STRING_ERROR")]
		public const int CodeParseStringError = (int) 21;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_PHASE_NOT_SET']"
		[Register ("CODE_PHASE_NOT_SET")]
		public const int CodePhaseNotSet = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_SETTINGS_NOT_PRESENT']"
		[Register ("CODE_SETTINGS_NOT_PRESENT")]
		public const int CodeSettingsNotPresent = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_STRING_VALIDATION_ERROR']"
		[Register ("CODE_STRING_VALIDATION_ERROR")]
		public const int CodeStringValidationError = (int) 19;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_TRAILING_NOT_SET']"
		[Register ("CODE_TRAILING_NOT_SET")]
		public const int CodeTrailingNotSet = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_TWEAK_VALIDATION_ERROR']"
		[Register ("CODE_TWEAK_VALIDATION_ERROR")]
		public const int CodeTweakValidationError = (int) 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CODE_URL_NOT_VALID']"
		[Register ("CODE_URL_NOT_VALID")]
		public const int CodeUrlNotValid = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='CVV_VALIDATION_ERROR']"
		[Register ("CVV_VALIDATION_ERROR")]
		public const string CvvValidationError = (string) "The CVV length is invalid; if present, it must be 3 or 4 digits long.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='ENCRYPTION_ERROR']"
		[Register ("ENCRYPTION_ERROR")]
		public const string EncryptionError = (string) "Encountered an unrecoverable encryption error.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='ILLEGAL_BLOCK_SIZE']"
		[Register ("ILLEGAL_BLOCK_SIZE")]
		public const string IllegalBlockSize = (string) "Encountered an encryption error: illegal block size.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='INVALID_KEY_CMAC']"
		[Register ("INVALID_KEY_CMAC")]
		public const string InvalidKeyCmac = (string) "Encountered an encryption error: invalid key for CMAC.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='INVALID_KEY_FFX']"
		[Register ("INVALID_KEY_FFX")]
		public const string InvalidKeyFfx = (string) "Encountered an encryption error: invalid key for FFX initialization.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='KEYID_CANNOT_BE_PARSED']"
		[Register ("KEYID_CANNOT_BE_PARSED")]
		public const string KeyidCannotBeParsed = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: the key ID contains invalid characters.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='KEYID_NOT_SET']"
		[Register ("KEYID_NOT_SET")]
		public const string KeyidNotSet = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: failed to parse key ID.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='KEY_CANNOT_BE_PARSED']"
		[Register ("KEY_CANNOT_BE_PARSED")]
		public const string KeyCannotBeParsed = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: the encryption key contains invalid characters.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='KEY_NOT_SET']"
		[Register ("KEY_NOT_SET")]
		public const string KeyNotSet = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: failed to parse encryption key.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='LEADING_NOT_SET']"
		[Register ("LEADING_NOT_SET")]
		public const string LeadingNotSet = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: failed to parse leading digits.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='LUHN_VALIDATION_ERROR']"
		[Register ("LUHN_VALIDATION_ERROR")]
		public const string LuhnValidationError = (string) "The PAN specified for embedded mode encryption did not have a correct Luhn checksum.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='NETWORK_ERROR']"
		[Register ("NETWORK_ERROR")]
		public const string NetworkError = (string) "Unable to download PIE settings. Possible network issue.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='PAN_NOT_SET']"
		[Register ("PAN_NOT_SET")]
		public const string PanNotSet = (string) "The PAN length is outside the allowed range of 13 to 19 digits, inclusive.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='PAN_VALIDATION_ERROR']"
		[Register ("PAN_VALIDATION_ERROR")]
		public const string PanValidationError = (string) "The PAN length is outside the allowed range of 13 to 19 digits, inclusive.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='PARSE_STRING_ERROR']"
		[Register ("PARSE_STRING_ERROR")]
		public const string ParseStringError = (string) "Failed to parse a string as UTF-8. Check Java configuration.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='PHASE_NOT_SET']"
		[Register ("PHASE_NOT_SET")]
		public const string PhaseNotSet = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: failed to parse phase bit.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='SETTINGS_NOT_PRESENT']"
		[Register ("SETTINGS_NOT_PRESENT")]
		public const string SettingsNotPresent = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: some required settings are unavailable or malformed.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='STRING_VALIDATION_ERROR']"
		[Register ("STRING_VALIDATION_ERROR")]
		public const string StringValidationError = (string) "The specified plaintext string was either too short or too long to be encrypted. The minimum length is two bytes and the maximum length is 256 bytes.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='TRAILING_NOT_SET']"
		[Register ("TRAILING_NOT_SET")]
		public const string TrailingNotSet = (string) "The PIE settings retrieved from the PIE Front End Server (FES) are not the expected format: failed to parse trailing digits.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='TWEAK_VALIDATION_ERROR']"
		[Register ("TWEAK_VALIDATION_ERROR")]
		public const string TweakValidationError = (string) "The specified tweak value was too long. The maximum length is 256 bytes.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/field[@name='URL_NOT_VALID']"
		[Register ("URL_NOT_VALID")]
		public const string UrlNotValid = (string) "Unable to build valid URL for the PIE Front End Server.";

		/// <summary>
		/// The JNI class handle comes from _members; 'new' hides the base class member of the same
		/// name so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reading it resolves the class through _members, which is built from the class
				// path string given below.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's member table, which it uses to
		/// look up and cache method and constructor IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding layer covers, so it can tell an exact instance from a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always agree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		protected VPException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/constructor[@name='VPException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VPException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a Java peer is
			// already attached; making another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the Java constructor with no parameters and void
			// return.
			const string __id = "()V";
			// Passes the runtime type rather than VPException itself, so a managed subclass is set
			// up for its own type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor on it;
			// TransferLocalRef means the wrapper takes charge of the local reference JNI returned.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor named by the same signature; null means it takes no
			// arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/constructor[@name='VPException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe VPException (int code, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an attached peer means the Java object
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference; the finally block below
			// deletes it whether construction succeeds or throws.
			IntPtr native_message = JNIEnv.NewString (message);
			// Signature order is int then String, and the argument array below must follow it
			// exactly.
			const string __id = "(ILjava/lang/String;)V";
			try {
				// Arguments live on the stack only for this call, long enough for
				// StartCreateInstance and FinishCreateInstance to read them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The code is passed as given; nothing here checks it against the Code constants,
				// so any int is accepted.
				__args [0] = new JniArgumentValue (code);
				// Java sees a null message if NewString returned a zero handle for it.
				__args [1] = new JniArgumentValue (native_message);
				// Starts creation for the runtime type with the same arguments that
				// FinishCreateInstance will pass to the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, so the wrapper and the
				// Java object are tied together from that point on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Construction is finished with the local reference, so it is freed here; without
				// this, each construction would keep a JNI local reference slot until the native
				// frame ends.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/constructor[@name='VPException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe VPException (int code, string message, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against creating a second Java object when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the message, freed in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			// Signature: int code, String message, then a Throwable cause, in that order.
			const string __id = "(ILjava/lang/String;Ljava/lang/Throwable;)V";
			try {
				// Three slots, one for each parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The code goes to Java unchanged, with no range check.
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_message);
				// A null cause becomes IntPtr.Zero, which Java receives as null; the cause's
				// handle is only borrowed, so it is not deleted below.
				__args [2] = new JniArgumentValue (((object) cause == null) ? IntPtr.Zero : cause.Handle);
				// Same start, bind, finish order as the other constructors, now with three
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the string made in this constructor is deleted; the cause reference stays
				// owned by its managed wrapper.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/constructor[@name='VPException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe VPException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the only argument, freed in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			// This constructor takes no code argument, so whatever code Java reports later is set
			// by the Java class, not here.
			const string __id = "(Ljava/lang/String;)V";
			try {
				// One slot for the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Creation uses the runtime type, so subclasses are handled the same way as in the
				// other constructors.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the message reference even if the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/constructor[@name='VPException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe VPException (string message, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the message, freed in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			// Signature: String message then Throwable cause, with no code.
			const string __id = "(Ljava/lang/String;Ljava/lang/Throwable;)V";
			try {
				// Two slots in signature order: message, then cause.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause is sent as IntPtr.Zero; a non-null cause lends its handle for the
				// call only.
				__args [1] = new JniArgumentValue (((object) cause == null) ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before its constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the message reference made here is freed; the cause belongs to its own
				// wrapper.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPException']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe int ErrorCode {
			// Register links Java's getErrorCode, signature "()I", to GetGetErrorCodeHandler,
			// which Java uses to call into a managed override.
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				// The key joins the method name and JNI signature; _members uses it to find and
				// cache the method ID.
				const string __id = "getErrorCode.()I";
				// A virtual Java call, so a Java subclass's override of getErrorCode answers as
				// well; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Built once when the type is first used and read by every constructor, ErrorCode and
		/// class_ref, so the class path must match the Java class exactly or those lookups fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/VPException", typeof (VPException));
	}
}
