/*
 * Gives C# access to a Java class with two static methods and a no-argument constructor. One
 * method maps a string to a string; the other takes five strings and two objects and returns a
 * string map. Each call turns managed arguments into JNI references and invokes the Java method by
 * name and JNI signature through the shared _members table. It then converts the returned
 * reference into a managed string or dictionary. The temporary string references are deleted in a
 * finally block, so they are released even when the Java call throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='Auth']"
	[global::Android.Runtime.Register("com/mitavel/core/security/Auth", DoNotGenerateAcw=true)]
	public sealed class Auth : global::Java.Lang.Object
	{
		/// <summary>
		/// Ties this type to the Java class by its JNI name; class_ref, the threshold properties
		/// and every call below resolve their class and method IDs through this one static table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/Auth", typeof (Auth));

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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal Auth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='Auth']/constructor[@name='Auth' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Auth () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java object exists for this instance, so the
			// constructor stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object, and SetHandle takes ownership of
				// its local reference. FinishCreateInstance then runs the no-argument Java
				// constructor on this, which needs the handle set first.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='Auth']/method[@name='getHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getHash", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetHash (string input)
		{
			IntPtr native_input = JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				// The lookup key is the Java name joined to a JNI signature of one String in and
				// one String out; it has to match the Register attribute or the method is not
				// found.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHash.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference, so only
				// native_input is deleted in finally.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='Auth']/method[@name='setMitavelSignature' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.mitavel.core.security.Time'] and parameter[7][@type='com.mitavel.core.models.TvmKey']]"
		[Register ("setMitavelSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/security/Time;Lcom/mitavel/core/models/TvmKey;)Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> SetMitavelSignature (string method, string url, string body, string Systemid, string version, global::Com.Mitavel.Core.Security.Time time, global::Com.Mitavel.Core.Models.TvmKey tvmkey)
		{
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_body = JNIEnv.NewString (body);
			IntPtr native_Systemid = JNIEnv.NewString (Systemid);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				// Slots 0 to 6 follow the JNI signature order: method, url, body, Systemid,
				// version, time, tvmkey. Swapping two strings would still find the method but pass
				// the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_method);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (native_body);
				__args [3] = new JniArgumentValue (native_Systemid);
				__args [4] = new JniArgumentValue (native_version);
				// A null object goes to Java as IntPtr.Zero, which Java sees as null. These two
				// slots borrow existing handles, so nothing is deleted for them.
				__args [5] = new JniArgumentValue ((time == null) ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				__args [6] = new JniArgumentValue ((tvmkey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tvmkey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("setMitavelSignature.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/security/Time;Lcom/mitavel/core/models/TvmKey;)Ljava/util/HashMap;", __args);
				// The returned Java HashMap comes back as IDictionary<string, string> through
				// JavaDictionary, which takes over the local reference.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_body);
				JNIEnv.DeleteLocalRef (native_Systemid);
				JNIEnv.DeleteLocalRef (native_version);
				// KeepAlive holds the managed peers of time and tvmkey until the Java call has
				// returned, so the handles placed in slots 5 and 6 are not released by a
				// collection mid-call.
				GC.KeepAlive (time);
				GC.KeepAlive (tvmkey);
			}
		}
	}
}
