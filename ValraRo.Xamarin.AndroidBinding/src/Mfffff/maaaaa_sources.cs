/*
 * Binds the Java class mfffff/maaaaa. It exposes one static boolean field as a read-write
 * property, three static methods and a no-argument constructor. Static calls need no instance:
 * _members finds the Java class and member, caching each lookup by name and JNI signature. Both
 * string methods follow the same steps. They convert the managed string to a JNI local reference
 * and pack it with the char arguments into a stack array. Then they invoke the Java method, copy
 * the returned reference into a managed string and free the argument reference.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='maaaaa']"
	[global::Android.Runtime.Register ("mfffff/maaaaa", DoNotGenerateAcw=true)]
	public partial class Maaaaa : global::Java.Lang.Object {
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/maaaaa", typeof (Maaaaa));


		/// <summary>
		/// Each get or set reads or writes the live Java static field, so Java code sees the same
		/// value. The ".Z" suffix is the JNI type code for boolean.
		/// </summary>
		[global::Android.Runtime.Register ("b0442т0442044204420442")]
		public static bool B0442т0442044204420442 {
			get {
				bool __v = _members.StaticFields.GetBooleanValue ("b0442т0442044204420442.Z");
				return __v;
			}

			set {
				_members.StaticFields.SetValue ("b0442т0442044204420442.Z", value);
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
		/// Used to wrap a Java object that already exists; transfer decides whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected Maaaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='maaaaa']/constructor[@name='maaaaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Maaaaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already bound, so one wrapper never gets two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

				const string __id = "()V";
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaaaa']/method[@name='b041E041EООО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b041E041EООО041E", "(I)V", "")]
		public static unsafe void B041E041EООО041E (int p0)
		{
			const string __id = "b041E041EООО041E.(I)V";

			// stackalloc puts the argument array on the stack, so it needs no freeing and must not
			// be used after this method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaaaa']/method[@name='bО041E041E041E041EО' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bО041E041E041E041EО", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string BО041E041E041E041EО (string p0, char p1, char p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "bО041E041E041E041EО.(Ljava/lang/String;CC)Ljava/lang/String;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetString release the returned local reference once its
				// text is copied into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument reference never outlives
				// the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='maaaaa']/method[@name='bООООО041E' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[Register ("bООООО041E", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string BООООО041E (string p0, char p1, char p2, char p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "bООООО041E.(Ljava/lang/String;CCC)Ljava/lang/String;";

				// Uses the same marshalling as the three-argument method plus one char slot. The
				// slot order must match the string-then-"CCC" order in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
