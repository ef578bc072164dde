/*
 * Holds regular expression patterns for card, address, name, phone, postal and token fields,
 * paired with fields of the Java class com/mitavel/core/config/ValidationExpressions. Most are C#
 * consts fixed at compile time. Three are properties that read or write the Java static field
 * through JNI on every access, so their values are set on the Java side at run time.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Lang;
using Java.Math;
using Java.Net;
using Java.Security;
using Java.Security.Acl;
using Java.Security.Cert;
using Java.Security.Interfaces;
using Java.Security.Spec;
using Java.Text;
using Java.Util;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;
using Java.Util.Concurrent.Locks;
using Java.Util.Jar;
using Java.Util.Regex;
using Javax.Crypto;
using Javax.Crypto.Interfaces;
using Javax.Crypto.Spec;
using Javax.Net;
using Javax.Net.Ssl;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ValidationExpressions']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/ValidationExpressions", DoNotGenerateAcw=true)]
	public class ValidationExpressions : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("REGEX_ADDRESS_LINE_1")]
		public const string RegexAddressLine1 = "^.{1,60}$";

		[global::Android.Runtime.Register ("REGEX_ADDRESS_LINE_2")]
		public const string RegexAddressLine2 = "^.{0,60}$";

		/// <summary>
		/// Digits only, 6 to 20 of them: "4111111111111111" (16 digits) matches; "12345" and "4111
		/// 1111" fail.
		/// </summary>
		[global::Android.Runtime.Register ("REGEX_CARD_NUMBER")]
		public const string RegexCardNumber = "^\\d{6,20}$";

		/// <summary>
		/// A lookahead first rejects doubled punctuation, punctuation touching a space in the
		/// listed orders, and punctuation at the start or end. It also rejects a period not
		/// followed by whitespace. Then 1 to 50 allowed letters, accented letters, apostrophes,
		/// hyphens, periods or spaces must fill the text. For example "St. Louis" and
		/// "Winston-Salem" match; "St.Louis" and "Salem-" fail.
		/// </summary>
		[global::Android.Runtime.Register ("REGEX_CITY")]
		public const string RegexCity = "^(?!.*([']{2}|[’]{2}|[-]{2}|[.]{2}|\\s\\.|\\s\\'|\\'\\s|\\s\\’|\\’\\s|\\s\\-|\\-\\s|\\'\\’|\\'\\-|\\'\\.|\\’\\'|\\’\\-|\\’\\.|\\-\\'|\\-\\’|\\-\\.|\\.\\'|\\.\\’|\\.\\-|^[\\'\\’\\-\\.]|[\\'\\’\\-\\.]$|\\.(?!\\s)))[a-zA-ZæœçëïüÿâêôûîàèùáéíóúüñåÆŒÇËÏÜŸÂÊÔÛÎÀÈÙÁÉÍÓÚÜÑÅ\\'\\’\\-\\.\\s]{1,50}$";

		/// <summary>
		/// A letter followed by 1 to 59 allowed characters, so 2 to 60 in total: "O'Neil" matches,
		/// a single "J" does not.
		/// </summary>
		[global::Android.Runtime.Register ("REGEX_FIRST_NAME")]
		public const string RegexFirstName = "^[a-zA-Z][a-zA-Z&. ()+:',/?!-]{1,59}$";

		[global::Android.Runtime.Register ("REGEX_LAST_NAME")]
		public const string RegexLastName = "^[a-zA-Z][a-zA-Z&. ()+:',/?!-]{1,59}$";

		[global::Android.Runtime.Register ("REGEX_ONE_TIME_TOKEN")]
		public const string RegexOneTimeToken = "^[0-9A-Za-z]{1,40}?";

		/// <summary>
		/// Exactly ten digits: "5551234567" matches; "+15551234567" and "555-123-4567" fail.
		/// </summary>
		[global::Android.Runtime.Register ("REGEX_PHONE_NUMBER")]
		public const string RegexPhoneNumber = "^(\\d{10})$";

		[global::Android.Runtime.Register ("REGEX_POSTAL_CODE")]
		public const string RegexPostalCode = "(^[0-9]{5}$)|(^[0-9]{9}$)|(^[0-9]{5}\\-[0-9]{4}$)|";

		[global::Android.Runtime.Register ("REGEX_PRODUCT_LINE_ID")]
		public const string RegexProductLineId = "^[0-9A-Za-z]{1,8}?";

		/// <summary>
		/// Three or four digits only.
		/// </summary>
		[global::Android.Runtime.Register ("REGEX_SECURITY_CARD")]
		public const string RegexSecurityCard = "^\\d{3,4}$";

		[global::Android.Runtime.Register ("REGEX_STATE")]
		public const string RegexState = "^.{1,10}$";

		/// <summary>
		/// Two upper-case letters: "NY" matches, "ny" fails.
		/// </summary>
		[global::Android.Runtime.Register ("REGEX_STATE_ISO")]
		public const string RegexStateIso = "^[A-Z]{2}$";

		/// <summary>
		/// Letter from a restricted set, digit, letter, optional spaces, then digit, letter, digit:
		/// "K1A 0B1" and "K1A0B1" match; a leading D, F, I, O, Q, U, W or Z fails.
		/// </summary>
		[global::Android.Runtime.Register ("RREGEX_POSTAL_CODE_ISO")]
		public const string RregexPostalCodeIso = "(^[ABCEGHJKLMNPRSTVXYabceghjklmnprstvxy]{1}\\d{1}[A-Za-z]{1} *\\d{1}[A-Za-z]{1}\\d{1}$)";

		[global::Android.Runtime.Register ("REGEX_AUTHENTICATION_TOKEN")]
		public static unsafe string? RegexAuthenticationToken {
			get {
				// Reads the Java static field on every access. TransferLocalRef lets the string
				// conversion free the returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("REGEX_AUTHENTICATION_TOKEN.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is a local reference, released in finally even if setting
				// the field throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("REGEX_AUTHENTICATION_TOKEN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("REGEX_ORDER_ID")]
		public static unsafe string? RegexOrderId {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("REGEX_ORDER_ID.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("REGEX_ORDER_ID.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("REGEX_SYSTEM_ID")]
		public static unsafe string? RegexSystemId {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("REGEX_SYSTEM_ID.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("REGEX_SYSTEM_ID.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected ValidationExpressions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/config/ValidationExpressions", typeof (ValidationExpressions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ValidationExpressions']/constructor[@name='ValidationExpressions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValidationExpressions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime activates this object for an existing Java
			// instance, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
