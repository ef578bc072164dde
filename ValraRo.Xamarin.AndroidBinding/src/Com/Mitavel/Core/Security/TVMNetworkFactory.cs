/*
 * Makes a Java factory object available to C#. The binding has only constructors and no callable
 * methods, so managed code can create or wrap an instance and pass it on. IntPtr is written with
 * its full System name throughout.
 */
using System;
using Android.Runtime;
using Java.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.Mitavel.Core.Models;
using Java.Security.Cert;
using Java.Net;
using Org.Json;
using Java.Lang;
using JavaString = Java.Lang.String;

namespace Com.Mitavel.Core.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='TVMNetworkFactory']"
	[global::Android.Runtime.Register("com/mitavel/core/security/TVMNetworkFactory", DoNotGenerateAcw=true)]
	public class TVMNetworkFactory : global::Java.Lang.Object
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/TVMNetworkFactory", typeof (TVMNetworkFactory));

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected TVMNetworkFactory (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='TVMNetworkFactory']/constructor[@name='TVMNetworkFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TVMNetworkFactory () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means a Java object already backs this instance, so no second one is
			// made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The handle from StartCreateInstance must be set before FinishCreateInstance runs
				// the no-argument Java constructor on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
