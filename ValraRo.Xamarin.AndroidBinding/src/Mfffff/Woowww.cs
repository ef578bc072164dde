/*
 * Exposes the Java class mfffff/woowww to C# as a peer that C# code can subclass. Four int
 * properties read and write the Java class's static fields, and two static methods return ints
 * from Java static methods. The three-argument string method B0420042004200420Р0420 runs in both
 * directions. A C# call builds JNI arguments and calls the Java method. A Java call arrives at
 * n_B0420042004200420Р0420_Ljava_lang_String_CC, which turns the references into managed values
 * and calls the C# virtual method, so a C# override decides the result. The Register attribute
 * names the handler getter, which supplies the cached delegate for that inbound path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='woowww']"
	[global::Android.Runtime.Register ("mfffff/woowww", DoNotGenerateAcw=true)]
	public class Woowww : global::Mfffff.Wwowww {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woowww']/field[@name='b04300430а043004300430']"
		[Register ("b04300430а043004300430")]
		public static int B04300430а043004300430 {
			get {
				return _members.StaticFields.GetInt32Value ("b04300430а043004300430.I");
			}
			set {
				// The new value is written into the Java static field, so Java code sees it as
				// well.
				_members.StaticFields.SetValue ("b04300430а043004300430.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woowww']/field[@name='b0430а0430043004300430']"
		[Register ("b0430а0430043004300430")]
		public static int B0430а0430043004300430 {
			get {
				return _members.StaticFields.GetInt32Value ("b0430а0430043004300430.I");
			}
			set {
				_members.StaticFields.SetValue ("b0430а0430043004300430.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woowww']/field[@name='bа0430а043004300430']"
		[Register ("bа0430а043004300430")]
		public static int Bа0430а043004300430 {
			get {
				return _members.StaticFields.GetInt32Value ("bа0430а043004300430.I");
			}
			set {
				_members.StaticFields.SetValue ("bа0430а043004300430.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='woowww']/field[@name='bаа0430043004300430']"
		[Register ("bаа0430043004300430")]
		public static int Bаа0430043004300430 {
			get {
				return _members.StaticFields.GetInt32Value ("bаа0430043004300430.I");
			}
			set {
				_members.StaticFields.SetValue ("bаа0430043004300430.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='woowww']/constructor[@name='woowww' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Woowww () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object is already bound, construction stops here and no second object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			   JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the local reference. Handle must be set before
			// FinishCreateInstance, because that call works on `this`.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, signature ()V, on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// A cached delegate that is shared by every instance, since the callback itself is static.
		/// </summary>
		static Delegate cb_b0420042004200420Р0420_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Built only on the first call. Later calls return the same wrapper around
		/// n_B0420042004200420Р0420_Ljava_lang_String_CC.
		/// </summary>
		static Delegate GetB0420042004200420Р0420_Ljava_lang_String_CCHandler ()
		{
			if (cb_b0420042004200420Р0420_Ljava_lang_String_CC == null)
				cb_b0420042004200420Р0420_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B0420042004200420Р0420_Ljava_lang_String_CC);
			return cb_b0420042004200420Р0420_Ljava_lang_String_CC;
		}

		/// <summary>
		/// The entry point for Java callers. The two trailing chars map directly to JNI char
		/// parameters, while the string comes in as a reference.
		/// </summary>
		static IntPtr n_B0420042004200420Р0420_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Finds or builds the C# peer for the calling Java object without taking ownership of
			// the caller's reference.
			global::Mfffff.Woowww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Woowww> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override answers. The C# result is copied into a
			// new Java string for the caller.
			IntPtr __ret = JNIEnv.NewString (__this.B0420042004200420Р0420 (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='woowww']/method[@name='b0420042004200420Р0420' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b0420042004200420Р0420", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0420042004200420Р0420_Ljava_lang_String_CCHandler")]
		public override unsafe string B0420042004200420Р0420 (string p0, char p1, char p2)
		{
			// (Ljava/lang/String;CC)Ljava/lang/String; means a string and two chars in, and a
			// string out.
			const string __id = "b0420042004200420Р0420.(Ljava/lang/String;CC)Ljava/lang/String;";

			// A Java copy of p0, because JNI takes strings only as object references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in parameter order. For p0 = "ab", p1 = 'x', p2 = 'y', they hold the
				// reference to the Java copy, 'x' and 'y'.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to GetString, which frees it after
				// building the C# string.
				var __rm = JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the Java copy of p0 whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='woowww']/method[@name='b04200420РР04200420' and count(parameter)=0]"
		[Register ("b04200420РР04200420", "()I", "")]
		public static unsafe int B04200420РР04200420 ()
		{
			const string __id = "b04200420РР04200420.()I";
			// A static call on the Java class with no arguments, so null stands for the argument
			// array.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='woowww']/method[@name='bРР0420Р04200420' and count(parameter)=0]"
		[Register ("bРР0420Р04200420", "()I", "")]
		public static unsafe int BРР0420Р04200420 ()
		{
			const string __id = "bРР0420Р04200420.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Hides the base class's `_members` so lookups resolve against mfffff/woowww and not its
		/// parent.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/woowww", typeof (Woowww));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// This constructor is not used by the Xamarin Android managed type system. It only exists to
		// workaround ctor invocations made by some native runtimes.
		//
		protected Woowww (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
