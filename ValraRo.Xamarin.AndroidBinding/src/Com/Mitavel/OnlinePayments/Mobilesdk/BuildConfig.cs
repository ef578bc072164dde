/*
 * Exposes the Java BuildConfig class of the bound Android library to .NET. Its build values are
 * copied in as C# constants, and the rest is JNI plumbing that ties a managed instance to a Java
 * object. The constants are compiled into any caller, so reading them never touches Java. Only
 * constructing an instance goes through the runtime, using the shared peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mitavel.OnlinePayments.Mobilesdk;

namespace Com.Mitavel.OnlinePayments.Mobilesdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/mobilesdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Obsolete ("deprecated")]
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.mitavel.OnlinePayments.mobilesdk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.mitavel.OnlinePayments.mobilesdk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='POPS_VERSION']"
		[Register ("POPS_VERSION")]
		public const string PopsVersion = (string) "2.1.2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.1.2";

		/// <summary>
		/// Per-class JNI lookup table for this Java type. Every member below resolves the class and
		/// the constructor through it, so the JNI name here must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/mobilesdk/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base. The
		/// base uses them to tell whether an instance is this exact type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached to this instance, construction stops here, so
			// no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Creation is split in two steps. The start step allocates the Java object for the
				// runtime type from GetType, so a managed subclass gets its own peer type. The
				// handle is then stored, and the finish step completes the no-argument constructor
				// call.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
	}
}
