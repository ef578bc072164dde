/*
 * Binds a Java class derived from Wwowww that has four static int fields, an overridden string
 * method and a static int method. The static properties read and write the Java fields directly on
 * each access, so managed and Java code always see the same values. The string method follows the
 * usual two-way pattern: the managed override marshals the string argument and calls Java
 * virtually, and the static n_ callback carries Java calls back into a managed override. All JNI
 * lookups go through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='ooooww']"
	[global::Android.Runtime.Register ("mfffff/ooooww", DoNotGenerateAcw=true)]
	public class Ooooww : global::Mfffff.Wwowww {
		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooooww']/field[@name='b04170417З0417З0417']"
		[global::Android.Runtime.Register ("b04170417З0417З0417")]
		public static int B04170417З0417З0417 {
			// Reads the Java static int field each time; nothing is cached on the managed side, so
			// values changed from Java are seen at once.
			get {
				const string __id = "b04170417З0417З0417.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b04170417З0417З0417.I";

				try {
					// Writes the value straight to the Java static field, where Java code reads
					// it.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooooww']/field[@name='b0417З04170417З0417']"
		[global::Android.Runtime.Register ("b0417З04170417З0417")]
		public static int B0417З04170417З0417 {
			// Same live read as the first field, under a different Java field name.
			get {
				const string __id = "b0417З04170417З0417.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0417З04170417З0417.I";

				try {
					// Stores the value in the Java field; the next get, from either side, returns
					// it.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooooww']/field[@name='bЗ041704170417З0417']"
		[global::Android.Runtime.Register ("bЗ041704170417З0417")]
		public static int BЗ041704170417З0417 {
			get {
				const string __id = "bЗ041704170417З0417.I";

				// Third int field, read through the id format of name, dot and JNI type I.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bЗ041704170417З0417.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooooww']/field[@name='bЗЗ04170417З0417']"
		[global::Android.Runtime.Register ("bЗЗ04170417З0417")]
		public static int BЗЗ04170417З0417 {
			get {
				const string __id = "bЗЗ04170417З0417.I";

				// Fourth int field; getter and setter share the same id string, which must match
				// the Java field.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bЗЗ04170417З0417.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Class handle from _members, ready once the static initializer has run.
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
		/// Java class and managed type that mark this binding's boundary when the runtime
		/// dispatches calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, taking it over or not according to transfer.
		/// </summary>
		protected Ooooww (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ooooww () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Creates the Java object unless a base constructor has already bound one.
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// Allocation for GetType(), handle binding and constructor completion must run in this
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_b0420042004200420Р0420_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate the Register attribute below refers to by name.
		/// </summary>
		static Delegate GetB0420042004200420Р0420_Ljava_lang_String_CCHandler ()
		{
			if (cb_b0420042004200420Р0420_Ljava_lang_String_CC == null)
				cb_b0420042004200420Р0420_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, char, IntPtr>) n_B0420042004200420Р0420_Ljava_lang_String_CC);
			return cb_b0420042004200420Р0420_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java-to-managed entry: finds the peer without taking the reference, copies the string
		/// argument, calls the override and returns a new Java string.
		/// </summary>
		static IntPtr n_B0420042004200420Р0420_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Mfffff.Ooooww __this = global::Java.Lang.Object.GetObject<global::Mfffff.Ooooww> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.B0420042004200420Р0420 (p0, p1, p2);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooooww']/method[@name='b0420042004200420Р0420' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("b0420042004200420Р0420", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0420042004200420Р0420_Ljava_lang_String_CCHandler")]
		public override unsafe string B0420042004200420Р0420 (string? p0, char p1, char p2)
		{
			// Local reference for the string argument, deleted in the finally block on every path.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Slots ordered String, char, char to match the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0420042004200420Р0420.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// Takes over and releases the returned local reference while converting it to a
				// managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooooww']/method[@name='b0432в04320432вв' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0432в04320432вв", "()I", "")]
		public static unsafe int B0432в04320432вв ()
		{
			// Static call with no arguments, so null replaces the argument buffer; the Java int
			// result is returned as is.
			const string __id = "b0432в04320432вв.()I";

			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Pairs the Java class name with this type; every field, method and constructor lookup
		/// above resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/ooooww", typeof (Ooooww));
	}
}
