/*
 * Defines string keys, each a C# const that its Register attribute pairs with a field of the Java
 * class com/mitavel/core/config/IntentKeys. Callers get the const's text, which in several cases
 * differs from the registered field name. The constructor can also create a Java instance, but
 * reading the keys never needs one.
 */
using System;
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='IntentKeys']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/IntentKeys", DoNotGenerateAcw=true)]
	public class IntentKeys : global::Java.Lang.Object {
		/// <summary>
		/// Being consts, these values are copied into calling assemblies at compile time, so
		/// changing one means rebuilding those callers.
		/// </summary>
		[global::Android.Runtime.Register ("Configurations")]
		public const string Configurations = "Configurations";

		[global::Android.Runtime.Register ("SessionResponse")]
		public const string SessionResponse = "SessionResponse";

		/// <summary>
		/// The key text is "UI-Code", not the registered "UIcode". String key matching is exact, so
		/// any code storing or reading this entry must use this text.
		/// </summary>
		[global::Android.Runtime.Register ("UIcode")]
		public const string UIcode = "UI-Code";

		/// <summary>
		/// The text "TosURL" differs from the registered name "URL".
		/// </summary>
		[global::Android.Runtime.Register ("URL")]
		public const string Url = "TosURL";

		[global::Android.Runtime.Register ("account")]
		public const string Account = "account";

		[global::Android.Runtime.Register ("cardReferenceId")]
		public const string CardReferenceId = "cardReferenceId";

		[global::Android.Runtime.Register ("checkoutRequest")]
		public const string CheckoutRequest = "checkoutRequest";

		[global::Android.Runtime.Register ("isFirstCard")]
		public const string IsFirstCard = "isFirstCard";

		[global::Android.Runtime.Register ("isUnmanaged")]
		public const string IsUnmanaged = "isUnmanaged";

		/// <summary>
		/// This key and ProductColor are distinct: an entry stored under "mProductColor" is not
		/// found under "productColor".
		/// </summary>
		[global::Android.Runtime.Register ("mProductColor")]
		public const string MProductColor = "mProductColor";

		[global::Android.Runtime.Register ("productColor")]
		public const string ProductColor = "productColor";

		/// <summary>
		/// The text is "Productline" with a lower-case l, unlike the registered "productLine".
		/// </summary>
		[global::Android.Runtime.Register ("productLine")]
		public const string ProductLine = "Productline";

		[global::Android.Runtime.Register ("request")]
		public const string Request = "request";

		[global::Android.Runtime.Register ("returnActionCallback")]
		public const string ReturnActionCallback = "returnActionCallback";

		[global::Android.Runtime.Register ("returnCMResult")]
		public const string ReturnCMResult = "returnCMResult";

		[global::Android.Runtime.Register ("returnToMitavelPay")]
		public const string ReturnToMitavelPay = "returnToMitavelPay";

		/// <summary>
		/// The text "SessionId" starts with a capital S, while the registered name is "sessionId".
		/// </summary>
		[global::Android.Runtime.Register ("sessionId")]
		public const string SessionId = "SessionId";

		[global::Android.Runtime.Register ("sessionRequest")]
		public const string SessionRequest = "sessionRequest";

		[global::Android.Runtime.Register ("systemid")]
		public const string Systemid = "systemid";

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

		protected IntentKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/config/IntentKeys", typeof (IntentKeys));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='IntentKeys']/constructor[@name='IntentKeys' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntentKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime activates this object for an existing Java
			// instance; creating another Java object would orphan that one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, so a managed subclass gets its own
			// Java peer.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The wrapper takes ownership of the new local reference before the Java constructor
			// runs in FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
