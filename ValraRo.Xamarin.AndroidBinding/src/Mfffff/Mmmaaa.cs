/*
 * Binds a Java class derived from Amaaaa so managed code can construct it and call one method that
 * takes a string and a char and returns a string. Outgoing calls pass through the overriding
 * method, which marshals the string to a JNI local reference and dispatches virtually to Java.
 * Incoming Java calls arrive at the static n_ callback, which resolves the managed peer, converts
 * the string and calls the managed override. All JNI lookups use the static _members table for
 * this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mmmaaa']"
	[global::Android.Runtime.Register ("mfffff/mmmaaa", DoNotGenerateAcw=true)]
	public class Mmmaaa : global::Mfffff.Amaaaa {
		/// <summary>
		/// Class handle taken from _members, which is initialized before any static member of this
		/// type can run.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tell the runtime which Java class and managed type this binding corresponds to, used
		/// when dispatching calls made on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java reference; ownership of it follows the transfer value.
		/// </summary>
		protected Mmmaaa (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Mmmaaa () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// No-argument construction; returns at once when a base constructor has already
			// attached a Java object.
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual managed type, takes over its local
			// reference, then completes the Java constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the wrapped callback delegate once it has been built.
		/// </summary>
		static Delegate cb_bОО041E041E041EО_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the cached one afterwards; the Register
		/// attribute below refers to this method by name.
		/// </summary>
		static Delegate GetBОО041E041E041EО_Ljava_lang_String_CHandler ()
		{
			if (cb_bОО041E041E041EО_Ljava_lang_String_C == null)
				cb_bОО041E041E041EО_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_BОО041E041E041EО_Ljava_lang_String_C);
			return cb_bОО041E041E041EО_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-managed entry: resolves the peer without taking ownership, copies the string
		/// (null gives null), calls the override and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_BОО041E041E041EО_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Mfffff.Mmmaaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmmaaa> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.BОО041E041E041EО (p0, p1);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmmaaa']/method[@name='bОО041E041E041EО' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::Android.Runtime.Register ("bОО041E041E041EО", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBОО041E041E041EО_Ljava_lang_String_CHandler")]
		public override unsafe string BОО041E041E041EО (string? p0, char p1)
		{
			// Local reference for the string argument, deleted in the finally block on every path.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two slots, string then char, matching the signature (Ljava/lang/String;C).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bОО041E041E041EО.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// Takes over the returned local reference and converts it; a null Java result
				// yields null despite the ! operator.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Maps this managed type to its Java class; every member above resolves its JNI IDs
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/mmmaaa", typeof (Mmmaaa));
	}
}
