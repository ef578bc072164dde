/*
 * Managed peer for the Java class com/android/volley/toolbox/Volley; its public constructor
 * creates the Java object and attaches it to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Com.Android.Volley;
using Com.Android.Volley.Toolbox;

namespace Com.Android.Volley.Toolbox
{
	[global::Android.Runtime.Register("com/android/volley/toolbox/Volley", DoNotGenerateAcw=true)]
	public class Volley : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared JNI lookup table for the Java class; each handle and type property below reads
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/volley/toolbox/Volley", typeof (Volley));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Volley (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Volley () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A set Handle means a Java instance already exists, for example on activation from
			// Java, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new local reference passes to this wrapper, which owns it from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
