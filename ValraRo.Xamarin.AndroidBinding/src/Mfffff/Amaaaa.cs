/*
 * Binds the abstract Java class mfffff/amaaaa, the base of Aaamaa, Aamaaa and Ammaaa, whose one
 * member takes a string and a char and returns a string. Amaaaa keeps that member abstract and
 * supplies the callback path, so Java calls on an object wrapped by a .NET subclass reach the .NET
 * override through a cached delegate. AmaaaaInvoker is a concrete wrapper for this same Java
 * class; it can stand for a Java object of this class in .NET, where Amaaaa itself cannot be
 * instantiated, and its override calls the Java method. Each of the two types keeps its own
 * _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='amaaaa']"
	[global::Android.Runtime.Register ("mfffff/amaaaa", DoNotGenerateAcw=true)]
	public abstract partial class Amaaaa : global::Java.Lang.Object {

		/// <summary>
		/// Callback delegate shared by all .NET subclasses; built on first request.
		/// </summary>
		static Delegate cb_bОО041E041E041EО_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on the abstract method.
		/// </summary>
		static Delegate GetBОО041E041E041EО_Ljava_lang_String_CHandler ()
		{
			if (cb_bОО041E041E041EО_Ljava_lang_String_C == null)
				cb_bОО041E041E041EО_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_BОО041E041E041EО_Ljava_lang_String_C);
			return cb_bОО041E041E041EО_Ljava_lang_String_C;
		}

		/// <summary>
		/// GetObject finds the .NET wrapper for the Java object; the call on the abstract method
		/// lands in whichever override that wrapper's type supplies.
		/// </summary>
		static IntPtr n_BОО041E041E041EО_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Mfffff.Amaaaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Amaaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.BОО041E041E041EО (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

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
		/// Used by subclasses and by AmaaaaInvoker to wrap an existing Java object.
		/// </summary>
		protected Amaaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='amaaaa']/constructor[@name='amaaaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Amaaaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new Java object when this wrapper already holds one.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, GetType() makes the runtime create that subclass's Java class
			// rather than mfffff/amaaaa.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='amaaaa']/method[@name='bОО041E041E041EО' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bОО041E041E041EО", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBОО041E041E041EО_Ljava_lang_String_CHandler")]
		public abstract string BОО041E041E041EО (string p0, char p1);

		/// <summary>
		/// Cache for mfffff/amaaaa used by Amaaaa's own members, including class_ref and the
		/// constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/amaaaa", typeof (Amaaaa));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='amaaaa']"
	[global::Android.Runtime.Register ("mfffff/amaaaa", DoNotGenerateAcw=true)]
	internal partial class AmaaaaInvoker : global::Mfffff.Amaaaa {

		/// <summary>
		/// Only wraps an existing Java object; there is no constructor here that creates one.
		/// </summary>
		public AmaaaaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='amaaaa']/method[@name='bОО041E041E041EО' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bОО041E041E041EО", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBОО041E041E041EО_Ljava_lang_String_CHandler")]
		public override unsafe string BОО041E041E041EО (string p0, char p1)
		{
			var p0_ref = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0_ref);
			__args [1] = new JniArgumentValue (p1);
			try {
				// Abstract form dispatches through the Java object's own class, since the invoker
				// has no .NET override to protect from recursion.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("bОО041E041E041EО.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// The returned local reference is freed after its text is copied into .NET.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference on every path, including a Java exception.
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Plain JniPeerMembers for the same Java class, tied to the invoker's .NET type so its
		/// lookups are kept apart from Amaaaa's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mfffff/amaaaa", typeof (AmaaaaInvoker));
	}
}
