/*
 * Exposes the Java class mfffff/aaaama to .NET as a sealed wrapper whose members all forward over
 * JNI through the shared _members table, which holds the Java class name and caches class and
 * member lookups. The parameterless constructor creates a new Java object and binds it to this
 * wrapper, while the handle constructor wraps an object that already exists in Java. The static
 * boolean field and the four int and boolean methods go to Java on every access, with no value
 * kept in .NET.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='aaaama']"
	[global::Android.Runtime.Register ("mfffff/aaaama", DoNotGenerateAcw=true)]
	public sealed partial class Aaaama : global::Mfffff.Mmmmaa {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='aaaama']/field[@name='bОООО041EО']"
		[Register ("bОООО041EО")]
		public static bool BОООО041EО {
			get {
				// The id is the Java field name plus its JNI type code, Z for boolean; the value
				// is fetched from Java on each get, so a change made in Java shows up on the next
				// read.
				const string __id = "bОООО041EО.Z";
				bool __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		/// <summary>
		/// JNI class handle for mfffff/aaaama, taken from _members so every member here resolves
		/// against the same cached class.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal Aaaama (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='aaaama']/constructor[@name='aaaama' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aaaama ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets the runtime pick the Java class to create for the actual .NET
			// type; Start, SetHandle and Finish must run in this order so the wrapper holds the
			// handle before the Java ()V constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference from Start over to this wrapper, which
			// then owns it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='aaaama']/method[@name='b041E041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b041E041E041EОО041E", "(I)I", "")]
		public override unsafe int B041E041E041EОО041E (int p0)
		{
			// One stack slot for the single int argument; JNI reads it only during the call, so
			// stack memory is enough.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The key joins the Java name and the signature (I)I, int in and int out; _members
			// looks the method ID up by this key.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("b041E041E041EОО041E.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='aaaama']/method[@name='b041EОО041EО041E' and count(parameter)=0]"
		[Register ("b041EОО041EО041E", "()I", "")]
		public override unsafe int B041EОО041EО041E ()
		{
			// No arguments, so null stands in for the argument array.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("b041EОО041EО041E.()I", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='aaaama']/method[@name='bО041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041E041EОО041E", "(I)I", "")]
		public override unsafe int BО041E041EОО041E (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("bО041E041EОО041E.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='aaaama']/method[@name='bО041EО041EО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bО041EО041EО041E", "(I)Z", "")]
		public override unsafe bool BО041EО041EО041E (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// (I)Z means int in and Java boolean out, read back as a .NET bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("bО041EО041EО041E.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Created once for the type; every member above goes through it, so the Java class name
		/// here has to match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/aaaama", typeof (Aaaama));
	}
}
