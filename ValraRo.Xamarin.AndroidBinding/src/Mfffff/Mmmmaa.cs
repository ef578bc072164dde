/*
 * Binds an abstract Java class: managed code can read three static fields that each hold an
 * instance of it, obtain an instance from a static method taking an int, and implement or call
 * four abstract methods. A managed subclass implements the abstract methods, and Java calls reach
 * those implementations through the static n_ callbacks, which find the peer and pass the int
 * argument straight through. Java objects of this class that have no managed subclass are surfaced
 * through MmmmaaInvoker, which calls back into Java. All field, method and constructor lookups
 * share the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']"
	[global::Android.Runtime.Register ("mfffff/mmmmaa", DoNotGenerateAcw=true)]
	public abstract class Mmmmaa : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/field[@name='b041E041EО041EОО']"
		[global::Android.Runtime.Register ("b041E041EО041EОО")]
		public static global::Mfffff.Mmmmaa? B041E041EО041EОО {
			// Reads the Java static field on every access; GetObject takes over the returned local
			// reference and reuses an existing managed peer for that Java object or creates one,
			// returning null when the field is null.
			get {
				const string __id = "b041E041EО041EОО.Lmfffff/mmmmaa;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/field[@name='bО041EО041EОО']"
		[global::Android.Runtime.Register ("bО041EО041EОО")]
		public static global::Mfffff.Mmmmaa? BО041EО041EОО {
			// Same pattern as the field above: a fresh read each time, with a null field value
			// giving null.
			get {
				const string __id = "bО041EО041EОО.Lmfffff/mmmmaa;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/field[@name='bОО041E041EОО']"
		[global::Android.Runtime.Register ("bОО041E041EОО")]
		public static global::Mfffff.Mmmmaa? BОО041E041EОО {
			// Third static field of the class's own type, read through the same id format of name,
			// dot and JNI type.
			get {
				const string __id = "bОО041E041EОО.Lmfffff/mmmmaa;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Class handle held by _members, available once the static initializer has run.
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
		/// Java class and managed type that mark where this binding's own members end, used by the
		/// runtime when dispatching calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, used when the runtime must surface a Java object as a
		/// managed peer.
		/// </summary>
		protected Mmmmaa (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Mmmmaa () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Java-side construction of a managed subclass; the early return skips it when a
			// handle is already set.
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), binds its local reference to this peer,
			// then runs the Java constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_b041E041E041EОО041E_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once, on first request, and returns the cached copy
		/// afterwards.
		/// </summary>
		static Delegate GetB041E041E041EОО041E_IHandler ()
		{
			if (cb_b041E041E041EОО041E_I == null)
				cb_b041E041E041EОО041E_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_B041E041E041EОО041E_I);
			return cb_b041E041E041EОО041E_I;
		}

		/// <summary>
		/// Java-to-managed callback: the int crosses JNI unchanged, so only the peer lookup is
		/// needed before the abstract method is called.
		/// </summary>
		static int n_B041E041E041EОО041E_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mfffff.Mmmmaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.B041E041E041EОО041E (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/method[@name='b041E041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b041E041E041EОО041E", "(I)I", "GetB041E041E041EОО041E_IHandler")]
		public abstract int B041E041E041EОО041E (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/method[@name='bООО041EО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bООО041EО041E", "(I)Lmfffff/mmmmaa;", "")]
		public static unsafe global::Mfffff.Mmmmaa BООО041EО041E (int p0)
		{
			// One slot holding the int argument for the static Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm =  _members.StaticMethods.InvokeObjectMethod ("bООО041EО041E.(I)Lmfffff/mmmmaa;", __args);
			// Wraps the returned object as a managed peer, taking over its local reference; the !
			// affects only compiler nullability checks, so a null Java result still comes back as
			// null.
			return global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_b041EОО041EО041E;
#pragma warning disable 0169
		/// <summary>
		/// Cached wrapper for the no-argument callback, built on first use.
		/// </summary>
		static Delegate GetB041EОО041EО041EHandler ()
		{
			if (cb_b041EОО041EО041E == null)
				cb_b041EОО041EО041E = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_B041EОО041EО041E);
			return cb_b041EОО041EО041E;
		}

		/// <summary>
		/// Only the peer and the target object travel here; the int result goes back to Java
		/// unchanged.
		/// </summary>
		static int n_B041EОО041EО041E (IntPtr jnienv, IntPtr native__this)
		{
			global::Mfffff.Mmmmaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.B041EОО041EО041E ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/method[@name='b041EОО041EО041E' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b041EОО041EО041E", "()I", "GetB041EОО041EО041EHandler")]
		public abstract int B041EОО041EО041E ();

		static Delegate cb_bО041E041EОО041E_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the second int-to-int callback.
		/// </summary>
		static Delegate GetBО041E041EОО041E_IHandler ()
		{
			if (cb_bО041E041EОО041E_I == null)
				cb_bО041E041EОО041E_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_BО041E041EОО041E_I);
			return cb_bО041E041EОО041E_I;
		}

		/// <summary>
		/// Forwards the int argument to the managed implementation and returns its int result to
		/// Java.
		/// </summary>
		static int n_BО041E041EОО041E_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mfffff.Mmmmaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.BО041E041EОО041E (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/method[@name='bО041E041EОО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bО041E041EОО041E", "(I)I", "GetBО041E041EОО041E_IHandler")]
		public abstract int BО041E041EОО041E (int p0);

		static Delegate cb_bО041EО041EО041E_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns bool, matching the Z result in the JNI signature.
		/// </summary>
		static Delegate GetBО041EО041EО041E_IHandler ()
		{
			if (cb_bО041EО041EО041E_I == null)
				cb_bО041EО041EО041E_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_BО041EО041EО041E_I);
			return cb_bО041EО041EО041E_I;
		}

		/// <summary>
		/// Boolean callback: the managed result is handed back to Java as the Java boolean result.
		/// </summary>
		static bool n_BО041EО041EО041E_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mfffff.Mmmmaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Mmmmaa> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.BО041EО041EО041E (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']/method[@name='bО041EО041EО041E' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bО041EО041EО041E", "(I)Z", "GetBО041EО041EО041E_IHandler")]
		public abstract bool BО041EО041EО041E (int p0);

		/// <summary>
		/// Single lookup table for this Java class, shared by the static fields, static method,
		/// constructor and callbacks.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/mmmmaa", typeof (Mmmmaa));
	}
}
