/*
 * Binds mfffff/mammaa, a concrete subclass of the abstract Mmaaaa that gives its three-argument
 * string method a body backed by Java. Managed callers reach Java through the override. Java
 * callers reach managed code through n_B041EО041E041E041EО_Ljava_lang_String_CC, which the handler
 * named in the Register attribute supplies. The class is not sealed, so a managed subclass can
 * override the method again and Java will dispatch to that override.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mammaa']"
	[global::Android.Runtime.Register ("mfffff/mammaa", DoNotGenerateAcw=true)]
	public partial class Mammaa : global::Mfffff.Mmaaaa {
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mfffff/mammaa", typeof (Mammaa));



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
		/// Wraps an existing Java reference; the transfer value decides who owns it afterwards.
		/// </summary>
		protected Mammaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='mammaa']/constructor[@name='mammaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mammaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

				const string __id = "()V";
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One delegate shared by every instance; it is set on the first handler request and reused
		/// after that.
		/// </summary>
		static Delegate cb_b041EО041E041E041EО_Ljava_lang_String_CC;
#pragma warning disable 0169
		static Delegate GetB041EО041E041E041EО_Ljava_lang_String_CCHandler ()
		{
			if (cb_b041EО041E041E041EО_Ljava_lang_String_CC == null)
				cb_b041EО041E041E041EО_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B041EО041E041E041EО_Ljava_lang_String_CC);
			return cb_b041EО041E041E041EО_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this give the calling thread's environment and
		/// the receiver, native_p0 is the string reference, and p1 and p2 arrive as plain chars.
		/// </summary>
		static IntPtr n_B041EО041E041E041EО_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Mfffff.Mammaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mammaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call on the instance is virtual, so the most-derived managed override produces
			// the result.
			IntPtr __ret = JNIEnv.NewString (__this.B041EО041E041E041EО (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mammaa']/method[@name='b041EО041E041E041EО' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b041EО041E041E041EО", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB041EО041E041E041EО_Ljava_lang_String_CCHandler")]
		public override unsafe string B041EО041E041E041EО (string p0, char p1, char p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "b041EО041E041E041EО.(Ljava/lang/String;CC)Ljava/lang/String;";

				// Three slots in the order the "(Ljava/lang/String;CC)" signature expects: the
				// string reference first, then the two chars.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Virtual for an exact Mammaa and non-virtual for a managed subclass, so super
				// calls reach the Java code instead of the subclass override again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
