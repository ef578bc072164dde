/*
 * Exposes a further Java subclass of FileBasedKeystoreService that declares nothing beyond its
 * binding, so every call runs through the inherited methods. With only a protected handle
 * constructor, instances come from Java or from managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Security;
using Android.Content;
using Com.Mitavel.Core.Interfaces;
using Javax.Crypto;
using Javax.Security.Auth.X500;
using Android.Security;
using Java.Math;
using Java.IO;
using Javax.Crypto.Spec;
using Android.Util;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='PKeystoreService']"
	[global::Android.Runtime.Register("com/mitavel/core/security/PKeystoreService", DoNotGenerateAcw=true)]
	public class PKeystoreService : global::Com.Mitavel.Core.Security.FileBasedKeystoreService
	{
		/// <summary>
		/// Peer table for this subclass's Java class, returned by the overrides that follow.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/PKeystoreService", typeof (PKeystoreService));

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

		protected PKeystoreService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
