/*
 * Exposes another Java subclass of FileBasedKeystoreService with no members of its own, so calls
 * use the inherited methods. It can only wrap an existing Java object through its protected
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Mitavel.Core.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='MarshmellowKeystoreService']"
	[global::Android.Runtime.Register("com/mitavel/core/security/MarshmellowKeystoreService", DoNotGenerateAcw=true)]
	public class MarshmellowKeystoreService : global::Com.Mitavel.Core.Security.FileBasedKeystoreService
	{
		/// <summary>
		/// Own peer table for this Java class, hiding the base one for the overrides below.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/MarshmellowKeystoreService", typeof (MarshmellowKeystoreService));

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

		protected MarshmellowKeystoreService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
