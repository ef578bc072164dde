/*
 * Wraps six static methods of a Java class as managed static methods, each bound by its JNI name
 * and signature through the shared _members table. Most calls follow the same path: managed
 * arguments become JNI local references, are packed into a stack-allocated argument array and
 * passed to the static call. The Java result is then converted back into a managed string, bool or
 * byte array. Input references are deleted in finally blocks, so they are released even when the
 * Java call throws. The two "for" methods share a Java name and are told apart only by their
 * signatures.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Threatmetrix.TrustDefender.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']"
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/DN", DoNotGenerateAcw=true)]
	public class NativeBridge : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/DN", typeof (NativeBridge));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']/method[@name='byte' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("byte", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Transform (string input)
		{
			// NewString creates a local reference to a Java copy of input; this method owns it and
			// deletes it in the finally below.
			var native_input = global::Android.Runtime.JNIEnv.NewString (input);
			try {
				// The one-element argument array lives on the stack only for this call, which is
				// why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byte.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// With TransferLocalRef, GetString releases the returned local reference after
				// copying its text into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']/method[@name='do' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("do", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Execute (string command)
		{
			var native_command = global::Android.Runtime.JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// The boolean result is a plain value, so only the input reference needs
				// releasing.
				return _members.StaticMethods.InvokeBooleanMethod ("do.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']/method[@name='for' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("for", "(I)Ljava/lang/String;", "")]
		public static unsafe string DescribeCode (int code)
		{
			// An int is passed by value, so no local reference is created and no try/finally is
			// needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// Same Java name as GetKeyBytes; the "(I)" part of the lookup key selects the int
			// overload.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("for.(I)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']/method[@name='for' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("for", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] GetKeyBytes (string key)
		{
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("for.(Ljava/lang/String;)[B", __args);
				// GetArray copies the returned Java array into a new managed byte[], and
				// TransferLocalRef lets it free the Java reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']/method[@name='if' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("if", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Evaluate (string expression)
		{
			var native_expression = global::Android.Runtime.JNIEnv.NewString (expression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expression);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("if.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expression);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='DN']/method[@name='int' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("int", "([B)Ljava/lang/String;", "")]
		public static unsafe string FormatBytes (byte[] bytes)
		{
			// NewArray makes a Java copy of bytes, so the Java method works on that copy and not
			// on the managed array.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			string __retval;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("int.([B)Ljava/lang/String;", __args);
				__retval = global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					// Copying back after the call makes any changes the Java method wrote into its
					// array visible in bytes; the copy and the delete are skipped when bytes is
					// null.
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
			// Keeps the managed array reachable until the Java call and the copy back have
			// finished.
			GC.KeepAlive (bytes);
			return __retval;
		}

	}
}
