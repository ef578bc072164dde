/*
 * Binds the sealed Java class mfffff/maaama, a subclass of Mmmmaa, with a read-only static boolean
 * and four instance-method overrides that forward to Java. Each override builds an id from the
 * method name and JNI signature. It packs any int argument into a one-slot stack array and asks
 * _members to invoke the Java method. The Register attributes on these overrides name no handler,
 * so calls made on the Java side are not routed into managed code. Because the class is sealed, no
 * managed subclass can override them either.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='maaama']"
	[global::Android.Runtime.Register ("mfffff/maaama", DoNotGenerateAcw=true)]
	public sealed partial class Maaama : global::Mfffff.Mmmmaa {
		/// <summary>
		/// Keyed by the Java class name and this managed type; every member lookup below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/maaama", typeof (Maaama));


		/// <summary>
		/// Only a getter is bound, so managed code can read the Java static field but cannot assign
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("bОО041EО041EО")]
		public static bool BОО041EО041EО {
			get {
				bool __v = _members.StaticFields.GetBooleanValue ("bОО041EО041EО.Z");
				return __v;
			}
		}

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
		/// Internal, so only this assembly and the runtime can wrap an existing Java reference as
		/// this type.
		/// </summary>
		internal Maaama (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='maaama']/constructor[@name='maaama' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Maaama () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same order as the other bindings: check the handle, allocate the Java object, bind
			// the handle with ownership transferred, then complete construction.
			if (Handle != IntPtr.Zero)
				return;

				const string __id = "()V";
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaama']/method[@name='b041E041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b041E041E041EОО041E", "(I)I", "")]
		public override unsafe int B041E041E041EОО041E (int p0)
		{
			const string __id = "b041E041E041EОО041E.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int result comes back directly with no reference to free; "(I)I" means one int
			// in and one int out.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaama']/method[@name='b041EОО041EО041E' and count(parameter)=0]"
		[Register ("b041EОО041EО041E", "()I", "")]
		public override unsafe int B041EОО041EО041E ()
		{
			const string __id = "b041EОО041EО041E.()I";
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaama']/method[@name='bО041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041E041EОО041E", "(I)I", "")]
		public override unsafe int BО041E041EОО041E (int p0)
		{
			const string __id = "bО041E041EОО041E.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaama']/method[@name='bО041EО041EО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041EО041EО041E", "(I)Z", "")]
		public override unsafe bool BО041EО041EО041E (int p0)
		{
			const string __id = "bО041EО041EО041E.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A boolean result crosses JNI as a primitive, so no conversion or cleanup follows.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}
	}
}
