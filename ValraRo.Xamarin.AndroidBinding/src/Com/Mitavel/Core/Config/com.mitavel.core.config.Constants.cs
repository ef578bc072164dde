/*
 * Mirrors a Java class of string constants as C# const fields and also offers a constructor that
 * creates a Java instance. Because the fields are const, their values are compiled into every
 * caller, and reading them never goes through JNI; the Register attributes only tie each field to
 * its Java field name. Channel and DeviceType hold the same value, and the two session-type
 * constants hold distinct short codes. A change on the Java side shows up only after this file is
 * edited and the callers are rebuilt.
 */
using System;
using Android.Runtime;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object {
		/// <summary>
		/// Lookup cache for the Java class. The constants themselves never use it; only the
		/// constructor and the type plumbing do.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/config/Constants", typeof (Constants));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java reference without creating a new object.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java object exists, and creating another would
			// leave it unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), binds its handle to this peer, then completes
			// construction, in that order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='AX']"
		[Register ("AX")]
		public const string Ax = (string) "AX";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='CHANNEL']"
		[Register ("CHANNEL")]
		public const string Channel = (string) "Mobile";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='DEVICE_TYPE']"
		[Register ("DEVICE_TYPE")]
		public const string DeviceType = (string) "Mobile";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='DS']"
		[Register ("DS")]
		public const string Ds = (string) "DS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='MAX_CARD_LIMIT_KEY']"
		[Register ("MAX_CARD_LIMIT_KEY")]
		public const string MaxCardLimitKey = (string) "MAX_CARDS_ALLOWED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='MC']"
		[Register ("MC")]
		public const string Mc = (string) "MC";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='SESSION_TYPE_CARD_MANAGEMENT']"
		[Register ("SESSION_TYPE_CARD_MANAGEMENT")]
		public const string SessionTypeCardManagement = (string) "CARD_MGMT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='SESSION_TYPE_TRANSACTION']"
		[Register ("SESSION_TYPE_TRANSACTION")]
		public const string SessionTypeTransaction = (string) "TXN";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='Constants']/field[@name='VS']"
		[Register ("VS")]
		public const string Vs = (string) "VS";
	}
}
