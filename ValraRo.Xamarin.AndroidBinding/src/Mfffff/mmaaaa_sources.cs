/*
 * Binds the abstract Java class mfffff/mmaaaa and pairs it with MmaaaaInvoker. The invoker is the
 * concrete type used when a Java object of this class has no more specific managed binding.
 * Managed subclasses implement the abstract method, and Java calls reach their code through the n_
 * callback that the handler method registers. The invoker instead implements the method by calling
 * the Java object, so managed code holding an Mmaaaa can use either kind of instance in the same
 * way.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mmaaaa']"
	[global::Android.Runtime.Register ("mfffff/mmaaaa", DoNotGenerateAcw=true)]
	public abstract partial class Mmaaaa : global::Java.Lang.Object {
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/mmaaaa", typeof (Mmaaaa));


		/// <summary>
		/// Static cache for the callback delegate, filled on the first handler request.
		/// </summary>
		static Delegate cb_b041EО041E041E041EО_Ljava_lang_String_CC;
#pragma warning disable 0169
		static Delegate GetB041EО041E041E041EО_Ljava_lang_String_CCHandler ()
		{
			if (cb_b041EО041E041E041EО_Ljava_lang_String_CC == null)
				cb_b041EО041E041E041EО_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B041EО041E041E041EО_Ljava_lang_String_CC);
			return cb_b041EО041E041E041EО_Ljava_lang_String_CC;
		}

		static IntPtr n_B041EО041E041E041EО_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Resolves to whichever managed type wraps the receiver, so the abstract call below
			// lands on that type's concrete override.
			global::Mfffff.Mmaaaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmaaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.B041EО041E041E041EО (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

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
		/// Adopts an existing Java reference; MmaaaaInvoker's constructor chains through it.
		/// </summary>
		protected Mmaaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='mmaaaa']/constructor[@name='mmaaaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mmaaaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

				const string __id = "()V";
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmaaaa']/method[@name='b041EО041E041E041EО' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b041EО041E041E041EО", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB041EО041E041E041EО_Ljava_lang_String_CCHandler")]
		public abstract string B041EО041E041E041EО (string p0, char p1, char p2);
	}

	/// <summary>
	/// Registered under the same Java class name as Mmaaaa, so both managed types map to
	/// mfffff/mmaaaa.
	/// </summary>
	[global::Android.Runtime.Register ("mfffff/mmaaaa", DoNotGenerateAcw=true)]
	internal class MmaaaaInvoker : Mmaaaa {

		/// <summary>
		/// Public so the runtime can build the invoker around an existing Java reference whose
		/// class is this abstract one.
		/// </summary>
		public MmaaaaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own member table, not the base class's private one, so calls made
		/// here resolve through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports MmaaaaInvoker as the managed type, which is the type its member table was built
		/// for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmaaaa']/method[@name='b041EО041E041E041EО' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b041EО041E041E041EО", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB041EО041E041E041EО_Ljava_lang_String_CCHandler")]
		public override unsafe string B041EО041E041E041EО (string p0, char p1, char p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "b041EО041E041E041EО.(Ljava/lang/String;CC)Ljava/lang/String;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// InvokeAbstractObjectMethod always dispatches virtually, because the Java
				// object's real class supplies the method body.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Built with plain JniPeerMembers rather than XAPeerMembers. It names the same Java class
		/// but records MmaaaaInvoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("mfffff/mmaaaa", typeof (MmaaaaInvoker));

	}
}
