/*
 * Exposes a Java class to C# by forwarding its constructor and static members through JNI, each
 * resolved by a name-and-signature string through one shared peer-members table. Each wrapper
 * follows the same shape: it converts managed arguments to JNI values, creating Java strings or
 * arrays where needed, and invokes the Java member. It then deletes any local references it made
 * and keeps managed wrapper arguments reachable until the call returns. Configure, Initialize and
 * the setters push settings to the Java side, while SensorData, ActivityVisible and
 * CollectTestData read values back as managed types. The managed class holds no state of its own
 * beyond the peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elbelio.Cyfsecurity
{
	/// <summary>
	/// <para>The main module class to be used by the end users</para>
	/// </summary>
	/// <java-name>com/elbelio/cyfsecurity/LANVOLORMonitor</java-name>
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/elbelio/cyfsecurity/LANVOLORMonitor", DoNotGenerateAcw=true)]
	public class LANVOLORMonitor : global::Java.Lang.Object
	{
		/// <summary>
		/// Single table that resolves the Java class and its members by the id strings used below;
		/// every property and method in this class goes through it, so the class path here must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elbelio/cyfsecurity/LANVOLORMonitor", typeof (LANVOLORMonitor));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table; the new modifier
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object access to this class's own peer table rather than the
		/// base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this binding stands for; both come from the same table, so they stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object handle; transfer decides whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected LANVOLORMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>The main module class to be used by the end users</para>
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LANVOLORMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists and no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// StartCreateInstance obtains the Java object for the runtime type of this instance,
			// SetHandle adopts its local reference as this wrapper's handle, and
			// FinishCreateInstance completes construction; the handle must be set before the last
			// step.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// <para>Whether the activity is reported as visible to the native monitoring library</para>
		/// </summary>
		/// <java-name>isActivityVisible</java-name>
		public static unsafe bool ActivityVisible {
			[Register ("isActivityVisible", "()Z", "")]
			get {
				// The id joins the Java method name to its JNI signature; ()Z means no arguments
				// and a boolean result.
				const string __id = "isActivityVisible.()Z";
				try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setActivityVisible", "(Z)V", "")]
			set {
				const string __id = "setActivityVisible.(Z)V";
				try {
					// A one-slot stack buffer carries the boolean; nothing is allocated on the
					// Java side, so the finally block has nothing to release.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Access the sensor data</para>
		/// </summary>
		/// <java-name>getSensorData</java-name>
		public static unsafe string SensorData {
			[Register ("getSensorData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSensorData.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetString converts the returned Java string to a managed string, and
					// TransferLocalRef lets it delete the local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Control the native libraries to collect sensor data</para>
		/// </summary>
		[Register ("a", "()V", "")]
		public static unsafe void A ()
		{
			// This overload is picked purely by its signature ()V; the next one targets the same
			// Java name with an Activity argument.
			const string __id = "a.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Control the native libraries to collect sensor data</para>
		/// </summary>
		[Register ("a", "(Landroid/app/Activity;)V", "")]
		public static unsafe void A (global::Android.App.Activity p0)
		{
			const string __id = "a.(Landroid/app/Activity;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null activity is passed as a zero handle, which the Java method receives as
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed Activity wrapper reachable until the Java call has returned,
				// so its handle is not released mid-call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>This method is used to check collecting data at testing stage</para>
		/// </summary>
		/// <java-name>collectTestData</java-name>
		[Register ("collectTestData", "()Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> CollectTestData ()
		{
			const string __id = "collectTestData.()Ljava/util/HashMap;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// FromJniHandle wraps the returned HashMap as an IDictionary keyed by Java
				// Integer, and TransferLocalRef hands the local reference over to that wrapper.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>The main method to configure the LANVOLOR Monitor instance</para>
		/// </summary>
		[Register ("configure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Configure (string sessionId, string apiKey, string apiBaseUrl)
		{
			const string __id = "configure.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// All three Java strings are created before the try, so each exists when the call
			// runs; the finally block deletes them even if the Java method throws.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiBaseUrl = JNIEnv.NewString (apiBaseUrl);
			try {
				// Slot order must follow the signature: session id, then API key, then base URL.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_apiBaseUrl);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiBaseUrl);
			}
		}

		/// <summary>
		/// <para>The main method to initialize the LANVOLOR Monitor instance</para>
		/// </summary>
		[Register ("initialize", "(Landroid/app/Application;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application app)
		{
			const string __id = "initialize.(Landroid/app/Application;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle rule as for activities, with GC.KeepAlive holding the
				// Application wrapper until the call ends.
				__args [0] = new JniArgumentValue (app == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (app);
			}
		}

		/// <summary>
		/// This overload adds a base URL string; only the signature in the id distinguishes it from
		/// the single-argument one.
		/// </summary>
		[Register ("initialize", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application app, string baseUrl)
		{
			const string __id = "initialize.(Landroid/app/Application;Ljava/lang/String;)V";
			// The URL string is created before the try so the finally block can always delete its
			// local reference.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (app == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_baseUrl);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseUrl);
				GC.KeepAlive (app);
			}
		}

		/// <summary>
		/// <para>Whether the SDK should access sensor data from background during app is still active.</para>
		/// </summary>
		[System.ObsoleteAttribute ("deprecated")]
		[Register ("setAccessSensorDataFromBackground", "(Z)V", "")]
		public static unsafe void SetAccessSensorDataFromBackground (bool accessSensorDataFromBackground)
		{
			const string __id = "setAccessSensorDataFromBackground.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The managed bool is passed as a JNI boolean matching Z in the signature.
				__args [0] = new JniArgumentValue (accessSensorDataFromBackground);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>This method will set the API key to be sent from mobile sdk</para>
		/// </summary>
		[System.ObsoleteAttribute ("deprecated")]
		[Register ("setApiKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetApiKey (string apiKey)
		{
			const string __id = "setApiKey.(Ljava/lang/String;)V";
			// The key becomes a Java local reference for this call only and is deleted in the
			// finally block.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		/// <summary>
		/// <para>This method will set the API URL which will be used to send data to server</para>
		/// </summary>
		[Register ("setApiUrl", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetApiUrl (string apiUrl)
		{
			const string __id = "setApiUrl.(Ljava/lang/String;)V";
			// Same string handling as SetApiKey: create a local reference, pass it and delete it
			// afterwards.
			IntPtr native_apiUrl = JNIEnv.NewString (apiUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiUrl);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiUrl);
			}
		}

		/// <summary>
		/// <para>Changes the auto posting of data status</para>
		/// </summary>
		[Register ("setAutoPost", "(Z)V", "")]
		public static unsafe void SetAutoPost (bool isEnable)
		{
			const string __id = "setAutoPost.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The flag is forwarded unchanged as a JNI boolean.
				__args [0] = new JniArgumentValue (isEnable);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Changes the auto posting data transmission limit</para>
		/// </summary>
		[Register ("setAutoPostDataTransmissionLimit", "(I)V", "")]
		public static unsafe void SetAutoPostDataTransmissionLimit (int newTransmissionLimit)
		{
			const string __id = "setAutoPostDataTransmissionLimit.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newTransmissionLimit);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Changes the auto posting reset interval</para>
		/// </summary>
		[Register ("setAutoPostWakeUpTime", "(J)V", "")]
		public static unsafe void SetAutoPostWakeUpTime (long newResetInterval)
		{
			const string __id = "setAutoPostWakeUpTime.(J)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// J in the signature marks a 64-bit long, matching the C# long parameter; the
				// value is forwarded without conversion.
				__args [0] = new JniArgumentValue (newResetInterval);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>This method will set the log level to be enabled</para>
		/// </summary>
		[Register ("setLogLevel", "(I)V", "")]
		public static unsafe void SetLogLevel (int logLevel)
		{
			const string __id = "setLogLevel.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// No validation is done here; any int is forwarded as the Java log level argument.
				__args [0] = new JniArgumentValue (logLevel);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Allows overriding of sensor data field names</para>
		/// </summary>
		[Register ("setSensorDataFieldNames", "([Ljava/lang/String;)V", "")]
		public static unsafe void SetSensorDataFieldNames (string[] fieldNames)
		{
			const string __id = "setSensorDataFieldNames.([Ljava/lang/String;)V";
			// NewArray builds a Java String array holding the managed array's elements for the
			// call.
			IntPtr native_fieldNames = JNIEnv.NewArray (fieldNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldNames);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only when a managed array was given: CopyArray writes the Java array's contents
				// back into fieldNames, so changes the Java method made to elements reach the
				// caller, then the local reference is freed.
				if (fieldNames != null) {
					JNIEnv.CopyArray (native_fieldNames, fieldNames);
					JNIEnv.DeleteLocalRef (native_fieldNames);
					GC.KeepAlive (fieldNames);
				}
			}
		}

		/// <summary>
		/// <para>This method will set the session ID to be sent from mobile sdk</para>
		/// </summary>
		[Register ("setSessionId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetSessionId (string sessionId)
		{
			const string __id = "setSessionId.(Ljava/lang/String;)V";
			// The session id becomes a Java local reference that the finally block deletes after
			// the call.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sessionId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sessionId);
			}
		}

		/// <summary>
		/// <para>Start collecting sensor data</para>
		/// </summary>
		[System.ObsoleteAttribute ("deprecated")]
		[Register ("startCollectingSensorData", "(Landroid/app/Activity;)V", "")]
		public static unsafe void StartCollectingSensorData (global::Android.App.Activity activity)
		{
			const string __id = "startCollectingSensorData.(Landroid/app/Activity;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null activity becomes a zero handle; the wrapper is kept alive in the finally
				// block until the call returns.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// <para>Stop the sensor data collection</para>
		/// </summary>
		[System.ObsoleteAttribute ("deprecated")]
		[Register ("stopCollectingSensorData", "()V", "")]
		public static unsafe void StopCollectingSensorData ()
		{
			const string __id = "stopCollectingSensorData.()V";
			try {
				// No arguments, so a null argument pointer is passed and nothing needs releasing.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// These are C# constants registered against the Java fields ERROR, INFO, NONE and WARN;
		/// their values are fixed into calling code at build time, so a change on the Java side
		/// takes effect only after a rebuild.
		/// </summary>
		[Register ("ERROR")]
		public const int Error = 6;

		[Register ("INFO")]
		public const int Info = 4;

		[Register ("NONE")]
		public const int None = 15;

		[Register ("WARN")]
		public const int Warn = 5;
	}
}
