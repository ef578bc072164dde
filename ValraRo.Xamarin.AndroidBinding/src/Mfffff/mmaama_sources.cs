/*
 * Binds the sealed Java class mfffff/mmaama, which derives from Mmmmaa and overrides four of its
 * methods: three return int and one returns boolean. Each override forwards straight to Java
 * through _members by name and JNI signature, with at most one int argument packed into a stack
 * array. The Register attributes name no handler, so these methods give no path from Java into
 * managed code. Sealing also prevents managed overrides.
 */
using System;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mmaama']"
	[global::Android.Runtime.Register ("mfffff/mmaama", DoNotGenerateAcw=true)]
	public sealed partial class Mmaama : global::Mfffff.Mmmmaa {
		/// <summary>
		/// Keyed by the Java class name and this type; the lookups below go through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/mmaama", typeof (Mmaama));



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
		/// Wraps an existing Java reference; because it is internal, only this assembly and the
		/// runtime can call it.
		/// </summary>
		internal Mmaama (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='mmaama']/constructor[@name='mmaama' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mmaama () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already set. Otherwise a Java object is
			// allocated, bound with ownership, and then finished.
			if (Handle != IntPtr.Zero)
				return;

				const string __id = "()V";
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmaama']/method[@name='b041E041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b041E041E041EОО041E", "(I)I", "")]
		public override unsafe int B041E041E041EОО041E (int p0)
		{
			const string __id = "b041E041E041EОО041E.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int argument and result cross JNI as primitives, so nothing needs freeing
			// afterwards.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmaama']/method[@name='b041EОО041EО041E' and count(parameter)=0]"
		[Register ("b041EОО041EО041E", "()I", "")]
		public override unsafe int B041EОО041EО041E ()
		{
			const string __id = "b041EОО041EО041E.()I";
			// With no arguments to pass, null is given in place of an argument array.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmaama']/method[@name='bО041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041E041EОО041E", "(I)I", "")]
		public override unsafe int BО041E041EОО041E (int p0)
		{
			const string __id = "bО041E041EОО041E.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmaama']/method[@name='bО041EО041EО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041EО041EО041E", "(I)Z", "")]
		public override unsafe bool BО041EО041EО041E (int p0)
		{
			const string __id = "bО041EО041EО041E.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean unchanged; an override in the Java object's real class
			// still runs because dispatch is virtual.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}
	}
}
