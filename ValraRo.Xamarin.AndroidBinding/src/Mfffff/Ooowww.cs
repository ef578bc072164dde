/*
 * Binds a concrete Java class with four static int fields, one static boolean field and a set of
 * static methods, plus construction of instances. Each static property reads or writes the Java
 * field on every access, so no state is kept on the managed side. The static methods return ints,
 * take an int and return nothing, or turn a string and several chars into a string; the
 * string-taking ones create a JNI local reference for the argument and delete it once the call
 * ends. Every lookup uses the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='ooowww']"
	[global::Android.Runtime.Register ("mfffff/ooowww", DoNotGenerateAcw=true)]
	public class Ooowww : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/field[@name='b041704170417ЗЗЗ']"
		[global::Android.Runtime.Register ("b041704170417ЗЗЗ")]
		public static int B041704170417ЗЗЗ {
			// Reads the Java static int field on each access; the id is the field name, a dot and
			// I.
			get {
				const string __id = "b041704170417ЗЗЗ.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b041704170417ЗЗЗ.I";

				try {
					// The value goes straight into the Java field, so Java code sees it on its
					// next read.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/field[@name='b0417З0417ЗЗЗ']"
		[global::Android.Runtime.Register ("b0417З0417ЗЗЗ")]
		public static int B0417З0417ЗЗЗ {
			// Second int field, read live from Java like the first.
			get {
				const string __id = "b0417З0417ЗЗЗ.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0417З0417ЗЗЗ.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/field[@name='bЗ04170417ЗЗЗ']"
		[global::Android.Runtime.Register ("bЗ04170417ЗЗЗ")]
		public static int BЗ04170417ЗЗЗ {
			get {
				const string __id = "bЗ04170417ЗЗЗ.I";

				// Third int field; getter and setter use the same id and must stay in step with
				// the Java field.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bЗ04170417ЗЗЗ.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/field[@name='bЗЗ0417ЗЗЗ']"
		[global::Android.Runtime.Register ("bЗЗ0417ЗЗЗ")]
		public static int BЗЗ0417ЗЗЗ {
			get {
				const string __id = "bЗЗ0417ЗЗЗ.I";

				// Fourth int field, with the same live get and set behaviour.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bЗЗ0417ЗЗЗ.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/field[@name='bа04300430043004300430']"
		[global::Android.Runtime.Register ("bа04300430043004300430")]
		public static bool Bа04300430043004300430 {
			get {
				const string __id = "bа04300430043004300430.Z";

				// Boolean field, read through GetBooleanValue; the Z suffix in the id is the JNI
				// type for boolean.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "bа04300430043004300430.Z";

				try {
					// Writes the managed bool to the Java boolean field.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle, valid once _members has been initialized.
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
		/// Java class and managed type marking this binding's boundary for the runtime's dispatch
		/// of calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether it is taken over.
		/// </summary>
		protected Ooowww (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ooowww () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips Java construction when a base constructor has already bound a handle.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), binds its reference, then finishes the Java
			// constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='b0420Р0420042004200420' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0420Р0420042004200420", "()I", "")]
		public static unsafe int B0420Р0420042004200420 ()
		{
			const string __id = "b0420Р0420042004200420.()I";

			// No arguments, so null is passed; the Java int result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='b0420РР042004200420' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0420РР042004200420", "()I", "")]
		public static unsafe int B0420РР042004200420 ()
		{
			const string __id = "b0420РР042004200420.()I";

			// Another argument-free static int call, differing only in the Java method name in the
			// id.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='bР04200420042004200420' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bР04200420042004200420", "()I", "")]
		public static unsafe int BР04200420042004200420 ()
		{
			const string __id = "bР04200420042004200420.()I";

			// Same pattern, a third argument-free static method returning int.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='bР04200420Р04200420' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bР04200420Р04200420", "(I)V", "")]
		public static unsafe void BР04200420Р04200420 (int p0)
		{
			const string __id = "bР04200420Р04200420.(I)V";

			// One int slot; the Java method returns nothing, so InvokeVoidMethod is used and no
			// result is converted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='bР0420Р042004200420' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[global::Android.Runtime.Register ("bР0420Р042004200420", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string BР0420Р042004200420 (string? p0, char p1, char p2, char p3)
		{
			const string __id = "bР0420Р042004200420.(Ljava/lang/String;CCC)Ljava/lang/String;";

			// The string argument becomes a JNI local reference, deleted in the finally block even
			// if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Four slots in signature order String, char, char, char; a change to the Java
				// parameters requires the id and this buffer to change together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned local reference and converts it to a managed string; a
				// null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='bРР0420042004200420' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("bРР0420042004200420", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string BРР0420042004200420 (string? p0, char p1, char p2)
		{
			const string __id = "bРР0420042004200420.(Ljava/lang/String;CC)Ljava/lang/String;";

			// Local reference for the string argument, released in the finally block on every
			// path.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Three slots ordered String, char, char, matching the (Ljava/lang/String;CC)
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='ooowww']/method[@name='bРРР042004200420' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bРРР042004200420", "()I", "")]
		public static unsafe int BРРР042004200420 ()
		{
			const string __id = "bРРР042004200420.()I";

			// Last argument-free static int method, dispatched through the same static lookup
			// table.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Maps this managed type to its Java class; every field, method and constructor id above
		/// is resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/ooowww", typeof (Ooowww));
	}
}
