/*
 * Wraps the Java class mfffff/ammmaa so managed code can create instances and call two of its
 * instance methods. Each call goes through the shared _members table, which looks up Java members
 * by a name-plus-JNI-signature string. The public constructor builds a new Java object from a
 * managed string, and the internal constructor adopts a Java reference that already exists. The
 * four integer constants exist only in managed code, so reading them needs no Java call.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='ammmaa']"
	[global::Android.Runtime.Register ("mfffff/ammmaa", DoNotGenerateAcw=true)]
	public sealed partial class Ammmaa : global::Java.Lang.Object {


		/// <summary>
		/// C# const values are compiled into the code that uses them, so callers keep the old
		/// number until they are rebuilt. This value equals the fourth constant: both are 56320.
		/// </summary>
		[global::Android.Runtime.Register ("b041E041E041EООО")]
		public const int B041E041E041EООО = 56320;

		[global::Android.Runtime.Register ("b041EОО041EОО")]
		public const int B041EОО041EОО = 57344;

		[global::Android.Runtime.Register ("bО041E041EООО")]
		public const int BО041E041EООО = 55296;

		[global::Android.Runtime.Register ("bООО041EОО")]
		public const int BООО041EОО = 56320;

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

		internal Ammmaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/ammmaa", typeof (Ammmaa));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='ammmaa']/constructor[@name='ammmaa' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Ammmaa (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference. It has to live through the
			// constructor call, and the finally block frees it even when construction throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance completes construction.
				// TransferLocalRef gives this wrapper ownership of the new local reference.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ammmaa']/method[@name='b041EО041EОО041E' and count(parameter)=0]"
		[Register ("b041EО041EОО041E", "()I", "")]
		public unsafe int B041EО041EОО041E ()
		{
			const string __id = "b041EО041EОО041E.()I";
			// The "()I" in the id is the JNI signature for no arguments and an int result. The
			// call dispatches virtually on the Java object.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ammmaa']/method[@name='bОО041EОО041E' and count(parameter)=0]"
		[Register ("bОО041EОО041E", "()Z", "")]
		public unsafe bool BОО041EОО041E ()
		{
			const string __id = "bОО041EОО041E.()Z";
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}
}
