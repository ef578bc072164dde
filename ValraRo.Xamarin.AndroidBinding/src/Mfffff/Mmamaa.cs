/*
 * Exposes a Java class to .NET as a managed peer derived from Mmaaaa, so managed code can create
 * the Java object and call one method that maps a string and two chars to a string. Managed calls
 * go out through the overriding method, which turns the string into a JNI local reference and
 * invokes the Java method virtually. Java calls to the same method come back in through the static
 * n_ callback, which finds the managed peer and forwards the converted arguments. Every class,
 * method and constructor lookup goes through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mmamaa']"
	[global::Android.Runtime.Register ("mfffff/mmamaa", DoNotGenerateAcw=true)]
	public class Mmamaa : global::Mfffff.Mmaaaa {
		/// <summary>
		/// Reads the JNI class handle from _members, so it depends on the static _members
		/// initializer having run, which the runtime guarantees before any static member is used.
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
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// stands for; the runtime compares them with an object's actual type when deciding how to
		/// dispatch calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base whether
		/// the passed reference is taken over or left to the caller.
		/// </summary>
		protected Mmamaa (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Mmamaa () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Creates a new Java object through its no-argument constructor; the base call starts
			// from a zero handle, and if a base constructor has already bound one the early return
			// prevents a second Java object.
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// The three steps must run in this order: the Java object is allocated for the runtime
			// type from GetType(), its local reference is handed to this peer, and then the
			// constructor is finished with the peer already bound.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, filled on first request.
		/// </summary>
		static Delegate cb_b041EО041E041E041EО_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named by the Register attribute on the method below, wrapping the
		/// static n_ callback once and reusing it afterwards.
		/// </summary>
		static Delegate GetB041EО041E041E041EО_Ljava_lang_String_CCHandler ()
		{
			if (cb_b041EО041E041E041EО_Ljava_lang_String_CC == null)
				cb_b041EО041E041E041EО_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B041EО041E041E041EО_Ljava_lang_String_CC);
			return cb_b041EО041E041E041EО_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Runs when Java calls the method on an object with a managed peer: the peer is looked up
		/// without taking the reference, the Java string is copied to a managed one (null stays
		/// null), and the result is returned as a new Java string.
		/// </summary>
		static IntPtr n_B041EО041E041E041EО_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Mfffff.Mmamaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmamaa> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.B041EО041E041E041EО (p0, p1, p2);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmamaa']/method[@name='b041EО041E041E041EО' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("b041EО041E041E041EО", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB041EО041E041E041EО_Ljava_lang_String_CCHandler")]
		public override unsafe string B041EО041E041E041EО (string? p0, char p1, char p2)
		{
			// The managed string becomes a JNI local reference; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Argument slots follow the JNI signature order String, char, char; the id string
				// must match the Java method's name and signature exactly or the lookup fails.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b041EО041E041E041EО.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// The returned local reference is taken over and released while it is converted to
				// a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Pairs the Java class name with this managed type; all handles, constructors and method
		/// IDs used above are resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/mmamaa", typeof (Mmamaa));
	}
}
