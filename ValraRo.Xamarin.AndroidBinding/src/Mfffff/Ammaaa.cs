/*
 * Binds the Java class mfffff/ammaaa, a concrete subtype of Amaaaa with one method that takes a
 * string and a char and returns a string. From .NET, the method turns the string into a Java local
 * reference, calls Java, and copies the Java result back before freeing references. From Java,
 * calls on an object wrapped by a .NET subclass pass through a cached delegate that converts the
 * values and runs the .NET override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='ammaaa']"
	[global::Android.Runtime.Register ("mfffff/ammaaa", DoNotGenerateAcw=true)]
	public partial class Ammaaa : global::Mfffff.Amaaaa {

		/// <summary>
		/// Callback delegate kept after its first creation.
		/// </summary>
		static Delegate cb_bОО041E041E041EО_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the Register attribute on BОО041E041E041EО.
		/// </summary>
		static Delegate GetBОО041E041E041EО_Ljava_lang_String_CHandler ()
		{
			if (cb_bОО041E041E041EО_Ljava_lang_String_C == null)
				cb_bОО041E041E041EО_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_BОО041E041E041EО_Ljava_lang_String_C);
			return cb_bОО041E041E041EО_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-.NET entry: converts native__this and the string, calls the override, and hands
		/// back a new Java string.
		/// </summary>
		static IntPtr n_BОО041E041E041EО_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Mfffff.Ammaaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Ammaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Wraps an existing Java object; transfer says who owns the reference.
		/// </summary>
		protected Ammaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='ammaaa']/constructor[@name='ammaaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ammaaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No second Java object when one is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, bind with SetHandle, then run the ()V constructor, in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ammaaa']/method[@name='bОО041E041E041EО' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bОО041E041E041EО", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBОО041E041E041EО_Ljava_lang_String_CHandler")]
		public override unsafe string BОО041E041E041EО (string p0, char p1)
		{
			// Local reference for p0, freed in finally even when Java throws.
			var p0_ref = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0_ref);
			__args [1] = new JniArgumentValue (p1);
			try {
				// Virtual form keeps a base call from a .NET override from looping back into it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bОО041E041E041EО.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// GetString copies the result and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Shared cache for mfffff/ammaaa used by every member of this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/ammaaa", typeof (Ammaaa));
	}
}
