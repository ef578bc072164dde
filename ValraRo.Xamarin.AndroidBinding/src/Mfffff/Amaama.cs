/*
 * Exposes the Java class mfffff/amaama as a sealed .NET wrapper, a subtype of Mmmmaa with one
 * static boolean field and four methods over int and boolean. Every member forwards over JNI
 * through the _members table, which holds the Java class name and caches its lookups. The
 * parameterless constructor creates and binds a new Java object, while the handle constructor
 * wraps one that Java already owns. Values are fetched from Java on each call or read, with
 * nothing kept in .NET.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='amaama']"
	[global::Android.Runtime.Register ("mfffff/amaama", DoNotGenerateAcw=true)]
	public sealed partial class Amaama : global::Mfffff.Mmmmaa {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='amaama']/field[@name='bООО041E041EО']"
		[Register ("bООО041E041EО")]
		public static bool BООО041E041EО {
			get {
				// Z is the JNI type code for boolean; a field of another type would not match this
				// id.
				const string __id = "bООО041E041EО.Z";
				bool __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		/// <summary>
		/// JNI class handle for mfffff/amaama, drawn from the shared _members cache.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		internal Amaama (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='amaama']/constructor[@name='amaama' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Amaama ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only one is ever created per
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated, bound with SetHandle, then built with its ()V
			// constructor, in that order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Ownership of the new local reference passes to this wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='amaama']/method[@name='b041E041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b041E041E041EОО041E", "(I)I", "")]
		public override unsafe int B041E041E041EОО041E (int p0)
		{
			// A single stack slot holds the int; JNI only reads it during the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Abstract form dispatches through the Java object's own class.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("b041E041E041EОО041E.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='amaama']/method[@name='b041EОО041EО041E' and count(parameter)=0]"
		[Register ("b041EОО041EО041E", "()I", "")]
		public override unsafe int B041EОО041EО041E ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("b041EОО041EО041E.()I", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='amaama']/method[@name='bО041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041E041EОО041E", "(I)I", "")]
		public override unsafe int BО041E041EОО041E (int p0)
		{
			// Same shape as the other int-to-int method, but a separate Java method with its own
			// cached ID.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("bО041E041EОО041E.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='amaama']/method[@name='bО041EО041EО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041EО041EО041E", "(I)Z", "")]
		public override unsafe bool BО041EО041EО041E (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java boolean result arrives as a .NET bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("bО041EО041EО041E.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Created once; its class name must match the Register attribute or every lookup above
		/// fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/amaama", typeof (Amaama));
	}
}
