/*
 * Exposes the Java class com/lorvetec/botman/LANVOLORMonitor to managed code: the constants copy
 * the Java fields ERROR, INFO, NONE and WARN as 6, 4, 15 and 5, and each static member forwards to
 * a Java static method through JNI. All calls resolve through the one static _members table,
 * looked up by JNI name and signature. Java strings and maps coming back are converted to managed
 * values, and local references created for arguments or results are released once the call ends.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Lorvetec {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']"
	[global::Android.Runtime.Register ("com/lorvetec/botman/LANVOLORMonitor", DoNotGenerateAcw=true)]
	public class LANVOLORMonitor : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const int Error = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/field[@name='INFO']"
		[Register ("INFO")]
		public const int Info = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/field[@name='NONE']"
		[Register ("NONE")]
		public const int None = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/field[@name='WARN']"
		[Register ("WARN")]
		public const int Warn = (int) 5;
		/// <summary>
		/// Gives the JNI class handle held by the shared _members table, so it points to the same
		/// Java class every member below uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base Java.Lang.Object this type's own member table makes its lookups target
		/// LANVOLORMonitor rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle or leaves it with the caller.
		/// </summary>
		protected LANVOLORMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every instance and static call below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lorvetec/botman/LANVOLORMonitor", typeof (LANVOLORMonitor));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/constructor[@name='LANVOLORMonitor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LANVOLORMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so a subclass's type is used when choosing what to create, not
			// just LANVOLORMonitor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs, so the Java object is already
			// tied to this managed instance when its constructor executes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/method[@name='getSensorData' and count(parameter)=0]"
		public static unsafe string SensorData {
			[Register ("getSensorData", "()Ljava/lang/String;", "")]
			get {
				// GetString copies the returned java.lang.String into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSensorData.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/method[@name='collectTestData' and count(parameter)=0]"
		[Register ("collectTestData", "()Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<Java.Lang.Integer, string> CollectTestData ()
		{
			const string __id = "collectTestData.()Ljava/util/HashMap;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned java.util.HashMap is wrapped as an IDictionary whose keys stay Java
			// Integer objects.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("initialize", "(Landroid/app/Application;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application app)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null app is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
			_members.StaticMethods.InvokeVoidMethod (@"initialize.(Landroid/app/Application;)V", __args);
			// Keeps app reachable until the call returns, so its handle cannot be released while
			// Java still uses it.
			GC.KeepAlive (app);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application app, string baseUrl)
		{
			// Creates a Java string as a local reference that must be deleted after the call.
			IntPtr native_baseUrl = global::Android.Runtime.JNIEnv.NewString (baseUrl);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_baseUrl);
				_members.StaticMethods.InvokeVoidMethod (@"initialize.(Landroid/app/Application;Ljava/lang/String;)V", __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseUrl);
				GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='LANVOLORMonitor']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogLevel", "(I)V", "")]
		public static unsafe void SetLogLevel (int logLevel)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The int goes across by value, so no reference or KeepAlive is needed here.
			__args [0] = new JniArgumentValue (logLevel);
			_members.StaticMethods.InvokeVoidMethod (@"setLogLevel.(I)V", __args);
		}
	}
}
