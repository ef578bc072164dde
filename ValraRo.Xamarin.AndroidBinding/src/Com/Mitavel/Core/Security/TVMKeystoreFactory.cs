/*
 * Wraps a Java factory that returns a service object for a given Android Context, and lets a
 * managed subclass override that choice. The public constructor creates the Java object.
 * GetTVMKeystoreService calls the Java method and wraps the result as IKeystoreService. The cached
 * delegate and n_ callback route calls from Java into a managed override.
 */
using System;
using Com.Mitavel.Core.Interfaces;
using Android.Content;
using Android.Content.PM;
using Android.Security;
using Java.Security;
using Android.OS;
using Android.Util;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='TVMKeystoreFactory']"
	[global::Android.Runtime.Register("com/mitavel/core/security/TVMKeystoreFactory", DoNotGenerateAcw=true)]
	public class TVMKeystoreFactory : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IKeystoreFactory
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/TVMKeystoreFactory", typeof (TVMKeystoreFactory));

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
		/// Wraps an existing Java factory without creating a new one.
		/// </summary>
		protected TVMKeystoreFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='TVMKeystoreFactory']/constructor[@name='TVMKeystoreFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TVMKeystoreFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when a Java object already backs this instance, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocate, take ownership of the local reference, then run the no-argument Java
				// constructor; the handle must be set before the last step.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_GetTVMKeystoreService_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetTVMKeystoreService; builds the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetTVMKeystoreService_Landroid_content_Context_Handler ()
		{
			if (cb_GetTVMKeystoreService_Landroid_content_Context_ == null)
				cb_GetTVMKeystoreService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTVMKeystoreService_Landroid_content_Context_);
			return cb_GetTVMKeystoreService_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this with a Context it still owns. The managed result goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetTVMKeystoreService_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Mitavel.Core.Security.TVMKeystoreFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.TVMKeystoreFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTVMKeystoreService (context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='TVMKeystoreFactory']/method[@name='GetTVMKeystoreService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("GetTVMKeystoreService", "(Landroid/content/Context;)Lcom/mitavel/core/interfaces/KeystoreService;", "GetGetTVMKeystoreService_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Mitavel.Core.Interfaces.IKeystoreService GetTVMKeystoreService (global::Android.Content.Context context)
		{
			const string __id = "GetTVMKeystoreService.(Landroid/content/Context;)Lcom/mitavel/core/interfaces/KeystoreService;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The signature returns the Java KeystoreService interface, so the result is wrapped
			// as IKeystoreService with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IKeystoreService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds the managed context until the Java call has returned and its result is
			// wrapped, so the handle in slot 0 stays valid throughout.
			GC.KeepAlive (context);
			return __ret;
		}
	}
}
