/*
 * Wraps a Java class that implements the ConfigurationProviderFactory interface and turns an
 * Android Context into a ConfigurationProvider. Instances come either from the public constructor
 * or from the static CreateInstance. BuildConfigurationProvider dispatches virtually into Java.
 * The n_ callback, together with its cached delegate, lets a managed override receive calls made
 * from the Java side. Results are wrapped as ConfigurationProvider peers, which the caller can
 * then use to add or retrieve items.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderBuilder']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/ConfigurationProviderBuilder", DoNotGenerateAcw=true)]
	public class ConfigurationProviderBuilder : global::Java.Lang.Object, global::Com.Mitavel.Core.Config.IConfigurationProviderFactory {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/config/ConfigurationProviderBuilder", typeof (ConfigurationProviderBuilder));

		internal static new IntPtr class_ref {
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

		protected ConfigurationProviderBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderBuilder']/constructor[@name='ConfigurationProviderBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConfigurationProviderBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already has a handle, for example when
			// the runtime builds it around an existing object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the object, binds its handle, then finishes construction; the steps must
			// stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback below, created on first request.
		/// </summary>
		static Delegate cb_buildConfigurationProvider_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBuildConfigurationProvider_Landroid_content_Context_Handler ()
		{
			if (cb_buildConfigurationProvider_Landroid_content_Context_ == null)
				cb_buildConfigurationProvider_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildConfigurationProvider_Landroid_content_Context_);
			return cb_buildConfigurationProvider_Landroid_content_Context_;
		}

		/// <summary>
		/// Borrows both incoming handles, calls the virtual method so that a managed override runs,
		/// and returns the provider to Java as a new local reference.
		/// </summary>
		static IntPtr n_BuildConfigurationProvider_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Mitavel.Core.Config.ConfigurationProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildConfigurationProvider (context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderBuilder']/method[@name='buildConfigurationProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("buildConfigurationProvider", "(Landroid/content/Context;)Lcom/mitavel/core/config/ConfigurationProvider;", "GetBuildConfigurationProvider_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Mitavel.Core.Config.ConfigurationProvider BuildConfigurationProvider (global::Android.Content.Context context)
		{
			// The descriptor takes android.content.Context and returns ConfigurationProvider.
			const string __id = "buildConfigurationProvider.(Landroid/content/Context;)Lcom/mitavel/core/config/ConfigurationProvider;";
			// Nothing local needs releasing here; the finally block exists only to keep the
			// context alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as null, and any handling of it is left to the
				// Java method.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned provider and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderBuilder']/method[@name='createInstance' and count(parameter)=0]"
		[Register ("createInstance", "()Lcom/mitavel/core/config/ConfigurationProviderBuilder;", "")]
		public static unsafe global::Com.Mitavel.Core.Config.ConfigurationProviderBuilder CreateInstance ()
		{
			const string __id = "createInstance.()Lcom/mitavel/core/config/ConfigurationProviderBuilder;";
			// A static call with no arguments, so no argument buffer is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned builder is wrapped and owns the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationProviderBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
