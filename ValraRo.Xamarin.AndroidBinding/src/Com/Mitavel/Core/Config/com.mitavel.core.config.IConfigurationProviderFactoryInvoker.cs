/*
 * Lets managed code call a Java object that is known only to implement
 * ConfigurationProviderFactory. The constructor checks that the handle is an instance of that
 * interface and keeps a global reference to the object's concrete class.
 * BuildConfigurationProvider looks up its method ID on that class once per invoker and then calls
 * it through raw JNI. Dispose releases the global class reference. The n_ callback and the static
 * GetObject serve the other direction, resolving Java handles to managed implementers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ConfigurationProviderFactory']"
	[Register ("com/mitavel/core/config/ConfigurationProviderFactory", DoNotGenerateAcw=true)]
	internal class IConfigurationProviderFactoryInvoker : global::Java.Lang.Object, IConfigurationProviderFactory {
		/// <summary>
		/// Keyed on the interface name, so java_class_ref is the interface class that Validate
		/// tests against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/mitavel/core/config/ConfigurationProviderFactory", typeof (IConfigurationProviderFactoryInvoker));

		/// <summary>
		/// Per-instance global reference to the object's concrete class, not to the interface;
		/// method IDs are resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		public static IConfigurationProviderFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConfigurationProviderFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before any peer is created around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mitavel.core.config.ConfigurationProviderFactory"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigurationProviderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class local reference is promoted to a global one so it stays valid after this
			// call, and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_buildConfigurationProvider_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBuildConfigurationProvider_Landroid_content_Context_Handler ()
		{
			if (cb_buildConfigurationProvider_Landroid_content_Context_ == null)
				cb_buildConfigurationProvider_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildConfigurationProvider_Landroid_content_Context_);
			return cb_buildConfigurationProvider_Landroid_content_Context_;
		}

		/// <summary>
		/// Borrows both incoming handles, calls the interface method on the resolved managed
		/// implementer, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_BuildConfigurationProvider_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mitavel.Core.Config.IConfigurationProviderFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.IConfigurationProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildConfigurationProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A zero value means the ID has not yet been looked up; it is cached per invoker because
		/// it belongs to that instance's class.
		/// </summary>
		IntPtr id_buildConfigurationProvider_Landroid_content_Context_;
		public unsafe global::Com.Mitavel.Core.Config.ConfigurationProvider BuildConfigurationProvider (global::Android.Content.Context p0)
		{
			if (id_buildConfigurationProvider_Landroid_content_Context_ == IntPtr.Zero)
				id_buildConfigurationProvider_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "buildConfigurationProvider", "(Landroid/content/Context;)Lcom/mitavel/core/config/ConfigurationProvider;");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference, which the ConfigurationProvider wrapper
			// takes over through TransferLocalRef.
			global::Com.Mitavel.Core.Config.ConfigurationProvider __ret = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationProvider> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_buildConfigurationProvider_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
