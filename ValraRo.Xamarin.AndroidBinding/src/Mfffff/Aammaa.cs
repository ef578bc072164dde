/*
 * Binds the Java class mfffff/aammaa, a subtype of Mmaaaa whose one method takes a string and two
 * chars and returns a string. A .NET call builds a Java string for the first argument, passes all
 * three through a stack array, and copies the Java result back. A Java call on an object wrapped
 * by a .NET subclass enters through a delegate, cached after first use, that converts the
 * arguments and calls the .NET override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='aammaa']"
	[global::Android.Runtime.Register ("mfffff/aammaa", DoNotGenerateAcw=true)]
	public partial class Aammaa : global::Mfffff.Mmaaaa {

		/// <summary>
		/// Cached callback delegate for the three-argument method; null until first requested.
		/// </summary>
		static Delegate cb_b041EО041E041E041EО_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given in the Register attribute of B041EО041E041E041EО.
		/// </summary>
		static Delegate GetB041EО041E041E041EО_Ljava_lang_String_CCHandler ()
		{
			if (cb_b041EО041E041E041EО_Ljava_lang_String_CC == null)
				cb_b041EО041E041E041EО_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B041EО041E041E041EО_Ljava_lang_String_CC);
			return cb_b041EО041E041E041EО_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java-to-.NET entry: p1 and p2 arrive as plain chars, only the string needs converting;
		/// the returned Java string becomes Java's result.
		/// </summary>
		static IntPtr n_B041EО041E041E041EО_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Mfffff.Aammaa __this = global::Java.Lang.Object.GetObject<global::Mfffff.Aammaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.B041EО041E041E041EО (p0, p1, p2));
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
		/// Wraps an existing Java object; transfer decides ownership of the passed reference.
		/// </summary>
		protected Aammaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='aammaa']/constructor[@name='aammaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aammaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means a Java object exists for this wrapper, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a .NET subclass be created as its own Java class; the three steps
			// must stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='aammaa']/method[@name='b041EО041E041E041EО' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b041EО041E041E041EО", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB041EО041E041E041EО_Ljava_lang_String_CCHandler")]
		public override unsafe string B041EО041E041E041EО (string p0, char p1, char p2)
		{
			// Local reference for the string argument, freed in finally even if the call throws.
			var p0_ref = JNIEnv.NewString (p0);
			// Three slots in argument order: string reference, then the two chars.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0_ref);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			try {
				// The signature (Ljava/lang/String;CC)Ljava/lang/String; must match the three
				// slots in type and order, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b041EО041E041E041EО.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// GetString copies the result and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Shared cache for mfffff/aammaa used by every member of this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/aammaa", typeof (Aammaa));
	}
}
