/*
 * Makes a Java request-queue class available to C#. It offers only construction: a public
 * constructor that creates the Java object, and a protected one that wraps an existing one.
 */
using System;
using Android.Runtime;

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='VolleyRequestQueue']"
	[global::Android.Runtime.Register("com/mitavel/core/services/VolleyRequestQueue", DoNotGenerateAcw=true)]
	public class VolleyRequestQueue : global::Java.Lang.Object
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/VolleyRequestQueue", typeof (VolleyRequestQueue));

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

		/// <summary>
		/// Used to wrap an existing Java object; transfer says who owns the reference.
		/// </summary>
		protected VolleyRequestQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='VolleyRequestQueue']/constructor[@name='VolleyRequestQueue' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VolleyRequestQueue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already backs this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Create, take ownership of the returned local reference, then run the no-argument
				// Java constructor, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
