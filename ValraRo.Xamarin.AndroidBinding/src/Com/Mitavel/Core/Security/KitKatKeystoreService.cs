/*
 * Exposes a Java subclass of FileBasedKeystoreService to C# without adding methods, so every call
 * goes through the inherited members. Its only constructor is protected and wraps an existing Java
 * object, so managed code cannot create one directly.
 */
using System;
using Android.Runtime;
using Com.Mitavel.Core.Interfaces;
using Com.Mitavel.Core.Models;
using Java.Math;
using Java.Security;
using Javax.Security.Auth.X500;
using Android.Content;
using Android.Security;

namespace Com.Mitavel.Core.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='KitKatKeystoreService']"
	[global::Android.Runtime.Register("com/mitavel/core/security/KitKatKeystoreService", DoNotGenerateAcw=true)]
	public class KitKatKeystoreService : global::Com.Mitavel.Core.Security.FileBasedKeystoreService
	{
		/// <summary>
		/// Hides the base peer table with one bound to this subclass's Java class; the
		/// JniPeerMembers and threshold overrides report it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/KitKatKeystoreService", typeof (KitKatKeystoreService));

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

		protected KitKatKeystoreService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
