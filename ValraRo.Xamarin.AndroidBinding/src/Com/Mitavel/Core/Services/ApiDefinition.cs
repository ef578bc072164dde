/*
 * Lets managed Android code call a set of Java service classes, and lets Java call back into
 * managed overrides of them. Each class keeps one static peer-members object that names its Java
 * class. Each managed call builds a "name.signature" id, turns its arguments into JNI values and
 * invokes the Java method through that object. For each overridable member, a lazily cached
 * delegate and a static n_ method carry calls from Java back to the managed virtual member.
 * Dependencies hands out factories, one of them typed as the interface that
 * FingerprintingWrapperFactory implements, whose GenerateFingerPrintingService returns a
 * fingerprinting service such as FingerprintingWrapper.
 */
using System;
using Android.Runtime;

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='Dependencies']"
	[Register("com/mitavel/core/services/Dependencies", DoNotGenerateAcw = true)]
	public partial class Dependencies : global::Java.Lang.Object
	{
		/// <summary>
		/// Single per-class entry point for every JNI lookup and call on Dependencies. The class
		/// name string must match the Register attribute above, or method ids resolve against the
		/// wrong Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/Dependencies", typeof (Dependencies));

		/// <summary>
		/// Exposes the JNI class handle held by the peer type, for code that needs the raw jclass
		/// rather than going through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes the base Java.Lang.Object resolve methods through this class's own
		/// members rather than a base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds directly. The runtime compares them with an instance's actual type when deciding
		/// how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the new wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected Dependencies (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='Dependencies']/constructor[@name='Dependencies' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Dependencies () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The empty argument list with void return selects the Java no-argument constructor.
			const string __id = "()V";
			// A nonzero handle means a Java instance already backs this wrapper. Creating a second
			// one would replace it, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Passing the runtime type lets a managed subclass get a Java object of its own
			// matching class rather than a plain Dependencies.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The returned reference is local, so TransferLocalRef lets the wrapper take ownership
			// and turn it into a handle that outlives this call.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// This runs only after SetHandle, so the Java constructor can already find its managed
			// peer registered.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Built on first request and then reused for the life of the process. There is no lock, so
		/// two threads racing here may each build a delegate before one is stored.
		/// </summary>
		static Delegate? cb_getConfigurationProviderFactory;
		/// <summary>
		/// The Register attribute on the getter names this method by string. The runtime calls it
		/// when a managed subclass overrides ConfigurationProviderFactory and the native method
		/// must be bound.
		/// </summary>
		static Delegate GetGetConfigurationProviderFactoryHandler ()
		{
			if (cb_getConfigurationProviderFactory == null)
				cb_getConfigurationProviderFactory = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetConfigurationProviderFactory));
			return cb_getConfigurationProviderFactory;
		}

		/// <summary>
		/// Runs when Java calls getConfigurationProviderFactory on an object with a managed peer.
		/// DoNotTransfer is used because the incoming reference belongs to the JNI caller. Reading
		/// the virtual property lets a subclass override decide the result.
		/// </summary>
		static IntPtr n_GetConfigurationProviderFactory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.Dependencies> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference back, so the managed result is turned into a new local
			// reference that the Java side then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConfigurationProviderFactory);
		}

		/// <summary>
		/// Nullable because the Java method may return null, and GetObject then yields no wrapper.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Config.IConfigurationProviderFactory? ConfigurationProviderFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='Dependencies']/method[@name='getConfigurationProviderFactory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConfigurationProviderFactory", "()Lcom/mitavel/core/config/ConfigurationProviderFactory;", "GetGetConfigurationProviderFactoryHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. A mismatch with
				// the Java method only shows up when this getter first runs.
				const string __id = "getConfigurationProviderFactory.()Lcom/mitavel/core/config/ConfigurationProviderFactory;";
				// Virtual dispatch means a Java subclass override of
				// getConfigurationProviderFactory is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as the managed interface, and the local reference from the
				// call is handed to the wrapper and released from this frame.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.IConfigurationProviderFactory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy caching as the configuration handler. The spelling must match the handler name
		/// string in the Register attribute below, since the runtime finds it by that name.
		/// </summary>
		static Delegate? cb_getFinprintingServiceFactory;
		static Delegate GetGetFinprintingServiceFactoryHandler ()
		{
			if (cb_getFinprintingServiceFactory == null)
				cb_getFinprintingServiceFactory = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetFinprintingServiceFactory));
			return cb_getFinprintingServiceFactory;
		}

		/// <summary>
		/// Java-to-managed bridge for getFinprintingServiceFactory. It resolves the peer without
		/// taking ownership and returns the managed property value as a fresh local reference.
		/// </summary>
		static IntPtr n_GetFinprintingServiceFactory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.Dependencies> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FinprintingServiceFactory);
		}

		/// <summary>
		/// The Java return type is the fingerprinting factory interface, which
		/// FingerprintingWrapperFactory implements, so this getter can hand back such an object.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory? FinprintingServiceFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='Dependencies']/method[@name='getFinprintingServiceFactory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFinprintingServiceFactory", "()Lcom/mitavel/core/interfaces/FingerPrintingServiceFactory;", "GetGetFinprintingServiceFactoryHandler")]
			get {
				// The Java method name keeps the same spelling as the managed property, and the id
				// must match it exactly for the lookup to succeed.
				const string __id = "getFinprintingServiceFactory.()Lcom/mitavel/core/interfaces/FingerPrintingServiceFactory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached handler for TVMKeystoreFactory. It is created once on first use and reused for
		/// every later native registration.
		/// </summary>
		static Delegate? cb_getTVMKeystoreFactory;
		static Delegate GetGetTVMKeystoreFactoryHandler ()
		{
			if (cb_getTVMKeystoreFactory == null)
				cb_getTVMKeystoreFactory = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTVMKeystoreFactory));
			return cb_getTVMKeystoreFactory;
		}

		/// <summary>
		/// Called from Java for getTVMKeystoreFactory. It reads the managed property, so a managed
		/// override is what Java receives.
		/// </summary>
		static IntPtr n_GetTVMKeystoreFactory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.Dependencies> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TVMKeystoreFactory);
		}

		public virtual unsafe global::Com.Mitavel.Core.Interfaces.IKeystoreFactory? TVMKeystoreFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='Dependencies']/method[@name='getTVMKeystoreFactory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTVMKeystoreFactory", "()Lcom/mitavel/core/interfaces/KeystoreFactory;", "GetGetTVMKeystoreFactoryHandler")]
			get {
				// Returns the keystore factory interface. The JNI return type
				// com/mitavel/core/interfaces/KeystoreFactory must stay in step with the Register
				// attribute.
				const string __id = "getTVMKeystoreFactory.()Lcom/mitavel/core/interfaces/KeystoreFactory;";
				// The call takes no arguments, so null is passed instead of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference passes to the wrapper, so nothing here has to
				// delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IKeystoreFactory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily cached handler for the TVMNetworkFactory getter, found by the runtime through the
		/// name given in its Register attribute.
		/// </summary>
		static Delegate? cb_getTVMNetworkFactory;
		static Delegate GetGetTVMNetworkFactoryHandler ()
		{
			if (cb_getTVMNetworkFactory == null)
				cb_getTVMNetworkFactory = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTVMNetworkFactory));
			return cb_getTVMNetworkFactory;
		}

		/// <summary>
		/// Java entry point for getTVMNetworkFactory. The incoming reference stays with the caller,
		/// and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTVMNetworkFactory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.Dependencies> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TVMNetworkFactory);
		}

		/// <summary>
		/// Unlike the other three getters, this one returns a concrete class rather than an
		/// interface, so GetObject wraps it as that class type.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.Core.Security.TVMNetworkFactory? TVMNetworkFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='Dependencies']/method[@name='getTVMNetworkFactory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTVMNetworkFactory", "()Lcom/mitavel/core/security/TVMNetworkFactory;", "GetGetTVMNetworkFactoryHandler")]
			get {
				// The signature here names a class in the security package, so it has to track
				// that Java class's location.
				const string __id = "getTVMNetworkFactory.()Lcom/mitavel/core/security/TVMNetworkFactory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.TVMNetworkFactory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='EncryptionWrapper']"
	[global::Android.Runtime.Register("com/mitavel/core/services/EncryptionWrapper", DoNotGenerateAcw=true)]
	public partial class EncryptionWrapper : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IEncryptionService
	{
		/// <summary>
		/// Peer members for EncryptionWrapper, used by both Protect and ProtectString to resolve
		/// and invoke their Java methods.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/EncryptionWrapper", typeof (EncryptionWrapper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// This class has no public constructor, so a managed instance comes from the runtime
		/// wrapping an existing Java object or from a subclass that chains here.
		/// </summary>
		protected EncryptionWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate that routes Java calls of Protect to managed code. It is built on the
		/// first request and kept afterwards.
		/// </summary>
		static Delegate? cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
		static Delegate GetProtect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler ()
		{
			if (cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ == null)
				cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_));
			return cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for Protect. Both strings are copied into managed strings, and
		/// the callback is wrapped as the managed interface, all without taking over the caller's
		/// references, before the virtual Protect runs.
		/// </summary>
		static void n_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pan, IntPtr native_cvv, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.EncryptionWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var pan = global::Android.Runtime.JNIEnv.GetString (native_pan, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var cvv = global::Android.Runtime.JNIEnv.GetString (native_cvv, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IEncryptionCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Protect (pan, cvv, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='EncryptionWrapper']/method[@name='Protect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.core.interfaces.EncryptionCallback']]"
		[global::Android.Runtime.Register("Protect", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", "GetProtect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler")]
		public virtual unsafe void Protect (string? pan, string? cvv, global::Com.Mitavel.Core.Interfaces.IEncryptionCallback? callback)
		{
			// Three parameters, two strings then the callback interface, and void return. The Java
			// side receives no result from this call itself.
			const string __id = "Protect.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V";
			// NewString creates a Java string local reference for each managed argument, and both
			// are deleted in the finally block below.
			IntPtr native_pan = global::Android.Runtime.JNIEnv.NewString (pan);
			IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString (cvv);
			// The try starts after both strings exist, so the finally deletes them even when the
			// Java method throws.
			try {
				// Three slots on the stack, filled in the same order as the JNI signature. A wrong
				// order would hand the wrong value to each Java parameter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_pan);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_cvv);
				// A null callback becomes a zero handle, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [2] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are limited per JNI frame, so releasing them here keeps
				// repeated calls from piling them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pan);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvv);
				// Keeps the callback wrapper reachable until the Java call has returned, so its
				// handle is not collected while Java is still using it.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for ProtectString. It follows the same first-use creation as the Protect
		/// handler.
		/// </summary>
		static Delegate? cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
		static Delegate GetProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler ()
		{
			if (cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ == null)
				cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_));
			return cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
		}

		/// <summary>
		/// Bridges Java ProtectString calls to the managed method. It copies the one string, wraps
		/// the callback, then calls the virtual ProtectString.
		/// </summary>
		static void n_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvv, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.EncryptionWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var cvv = global::Android.Runtime.JNIEnv.GetString (native_cvv, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IEncryptionCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ProtectString (cvv, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='EncryptionWrapper']/method[@name='ProtectString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.interfaces.EncryptionCallback']]"
		[global::Android.Runtime.Register("ProtectString", "(Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", "GetProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler")]
		public virtual unsafe void ProtectString (string? cvv, global::Com.Mitavel.Core.Interfaces.IEncryptionCallback? callback)
		{
			// The signature takes one string and the callback and returns void, so any outcome
			// reaches the caller only through the callback.
			const string __id = "ProtectString.(Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V";
			// Only one string local reference is made here, and the finally block deletes it.
			IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString (cvv);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_cvv);
				// The same null-to-zero-handle rule as Protect applies to the callback.
				__args [1] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvv);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='EncryptionWrapperFactory']"
	[global::Android.Runtime.Register("com/mitavel/core/services/EncryptionWrapperFactory", DoNotGenerateAcw=true)]
	public partial class EncryptionWrapperFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer members for EncryptionWrapperFactory. Only its constructor uses them.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/EncryptionWrapperFactory", typeof (EncryptionWrapperFactory));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java EncryptionWrapperFactory. The transfer argument decides who owns
		/// the reference.
		/// </summary>
		protected EncryptionWrapperFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='EncryptionWrapperFactory']/constructor[@name='EncryptionWrapperFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EncryptionWrapperFactory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The no-argument Java constructor. It follows the same start, set-handle, finish
			// order as the Dependencies constructor.
			const string __id = "()V";
			// Skips creation when a Java object already backs this instance, for example when the
			// runtime is activating a peer for an object Java created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapper']"
	[global::Android.Runtime.Register("com/mitavel/core/services/FingerprintingWrapper", DoNotGenerateAcw=true)]
	public partial class FingerprintingWrapper : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IFingerprintingService
	{
		/// <summary>
		/// Peer members for FingerprintingWrapper, shared by its constructor,
		/// IsInMobileFingerprintReady and Config.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/FingerprintingWrapper", typeof (FingerprintingWrapper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Runtime wrapping constructor. GetObject calls reach it when Java hands over a
		/// FingerprintingWrapper that has no managed peer yet.
		/// </summary>
		protected FingerprintingWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapper']/constructor[@name='FingerprintingWrapper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FingerprintingWrapper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// No-argument Java constructor id. It is used only when this instance has no handle
			// yet.
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The runtime type is passed so a managed subclass is created as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the boolean readiness getter. It is created once and reused.
		/// </summary>
		static Delegate? cb_isInMobileFingerprintReady;
		static Delegate GetIsInMobileFingerprintReadyHandler ()
		{
			if (cb_isInMobileFingerprintReady == null)
				cb_isInMobileFingerprintReady = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsInMobileFingerprintReady));
			return cb_isInMobileFingerprintReady;
		}

		/// <summary>
		/// Returns the managed property straight to Java. A bool needs no reference conversion,
		/// unlike the object-returning bridges.
		/// </summary>
		static bool n_IsInMobileFingerprintReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.FingerprintingWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsInMobileFingerprintReady;
		}

		public virtual unsafe bool IsInMobileFingerprintReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapper']/method[@name='isInMobileFingerprintReady' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInMobileFingerprintReady", "()Z", "GetIsInMobileFingerprintReadyHandler")]
			get {
				// The signature ()Z means no arguments and a Java boolean result.
				const string __id = "isInMobileFingerprintReady.()Z";
				// The boolean comes back as a plain value, so there is no reference to wrap or
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for Config. Its long name spells out all eight Java parameter types so
		/// it cannot clash with another Config overload.
		/// </summary>
		static Delegate? cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
		static Delegate GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_Handler ()
		{
			if (cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ == null)
				cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_));
			return cb_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_;
		}

		/// <summary>
		/// Bridge for Java calls to Config. The six strings are copied into managed strings, the
		/// executor and application are wrapped as managed objects, and none of the caller's
		/// references are taken over.
		/// </summary>
		static void n_Config_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cyberOrgId, IntPtr native_cyberFPServer, IntPtr native_accountGuid, IntPtr native_serverKeysJson, IntPtr native_appId, IntPtr native_apiEndpoint, IntPtr native_executor, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.FingerprintingWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var cyberOrgId = global::Android.Runtime.JNIEnv.GetString (native_cyberOrgId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var cyberFPServer = global::Android.Runtime.JNIEnv.GetString (native_cyberFPServer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var accountGuid = global::Android.Runtime.JNIEnv.GetString (native_accountGuid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var serverKeysJson = global::Android.Runtime.JNIEnv.GetString (native_serverKeysJson, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var appId = global::Android.Runtime.JNIEnv.GetString (native_appId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var apiEndpoint = global::Android.Runtime.JNIEnv.GetString (native_apiEndpoint, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (native_executor, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Arguments are passed in signature order to the virtual Config, so a managed override
			// receives exactly what Java sent.
			__this.Config (cyberOrgId, cyberFPServer, accountGuid, serverKeysJson, appId, apiEndpoint, executor, context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapper']/method[@name='Config' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.concurrent.ExecutorService'] and parameter[8][@type='android.app.Application']]"
		[global::Android.Runtime.Register("Config", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/ExecutorService;Landroid/app/Application;)V", "GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_concurrent_ExecutorService_Landroid_app_Application_Handler")]
		public virtual unsafe void Config (string? cyberOrgId, string? cyberFPServer, string? accountGuid, string? serverKeysJson, string? appId, string? apiEndpoint, global::Java.Util.Concurrent.IExecutorService? executor, global::Android.App.Application? context)
		{
			// Six strings, an ExecutorService and an Application, with void return. The Java
			// method has to take exactly these eight types in this order.
			const string __id = "Config.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/ExecutorService;Landroid/app/Application;)V";
			// Each of the six strings gets its own local reference here, before the try. All six
			// are deleted in the finally block.
			IntPtr native_cyberOrgId = global::Android.Runtime.JNIEnv.NewString (cyberOrgId);
			IntPtr native_cyberFPServer = global::Android.Runtime.JNIEnv.NewString (cyberFPServer);
			IntPtr native_accountGuid = global::Android.Runtime.JNIEnv.NewString (accountGuid);
			IntPtr native_serverKeysJson = global::Android.Runtime.JNIEnv.NewString (serverKeysJson);
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			IntPtr native_apiEndpoint = global::Android.Runtime.JNIEnv.NewString (apiEndpoint);
			try {
				// Eight slots filled index by index. Index 6 carries the executor and index 7 the
				// application, matching their places in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_cyberOrgId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_cyberFPServer);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_accountGuid);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_serverKeysJson);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_appId);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_apiEndpoint);
				// Object arguments pass their existing handles. Null becomes a zero handle, so
				// Java receives null for a missing executor or context.
				__args [6] = new global::Java.Interop.JniArgumentValue (executor == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local references are deleted one by one after the call, whether it returned
				// or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cyberOrgId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cyberFPServer);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountGuid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serverKeysJson);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiEndpoint);
				// The executor and context wrappers stay reachable until here, so their handles
				// remain valid for the whole Java call.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (context);
			}
		}
	}
}

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapperFactory']"
	[global::Android.Runtime.Register("com/mitavel/core/services/FingerprintingWrapperFactory", DoNotGenerateAcw=true)]
	public partial class FingerprintingWrapperFactory : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IFingerPrintingServiceFactory
	{
		/// <summary>
		/// Peer members for FingerprintingWrapperFactory, used by its constructor and by
		/// GenerateFingerPrintingService.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/FingerprintingWrapperFactory", typeof (FingerprintingWrapperFactory));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a Java FingerprintingWrapperFactory handed over by the runtime, for instance one
		/// returned from a Dependencies getter.
		/// </summary>
		protected FingerprintingWrapperFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapperFactory']/constructor[@name='FingerprintingWrapperFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FingerprintingWrapperFactory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The no-argument Java constructor. It follows the same guarded creation order as the
			// other wrappers.
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for generateFingerPrintingService. Note that the LifecycleType package
		/// is com/mitavel/OnlinePayments/config, not core.
		/// </summary>
		static Delegate? cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
		/// <summary>
		/// Returns the cached delegate for generateFingerPrintingService, creating it on first
		/// request.
		/// </summary>
		static Delegate GetGenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_Handler ()
		{
			if (cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ == null)
				cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_));
			return cb_generateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
		}

		/// <summary>
		/// Java-to-managed bridge. It wraps the incoming LifecycleType without owning it, calls the
		/// virtual GenerateFingerPrintingService, and returns the service as a new local reference
		/// for Java.
		/// </summary>
		static IntPtr n_GenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_LifecycleType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.FingerprintingWrapperFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var lifecycleType = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Config.LifecycleType> (native_LifecycleType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GenerateFingerPrintingService (lifecycleType));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='FingerprintingWrapperFactory']/method[@name='generateFingerPrintingService' and count(parameter)=1 and parameter[1][@type='com.mitavel.OnlinePayments.config.LifecycleType']]"
		[global::Android.Runtime.Register ("generateFingerPrintingService", "(Lcom/mitavel/OnlinePayments/config/LifecycleType;)Lcom/mitavel/core/interfaces/FingerprintingService;", "GetGenerateFingerPrintingService_Lcom_mitavel_OnlinePayments_config_LifecycleType_Handler")]
		public virtual unsafe global::Com.Mitavel.Core.Interfaces.IFingerprintingService? GenerateFingerPrintingService (global::Com.Mitavel.OnlinePayments.Config.LifecycleType? LifecycleType)
		{
			// The id ties a parameter type from one package to a return type from another, so it
			// depends on both Java locations.
			const string __id = "generateFingerPrintingService.(Lcom/mitavel/OnlinePayments/config/LifecycleType;)Lcom/mitavel/core/interfaces/FingerprintingService;";
			// A single argument slot holds the LifecycleType handle. No strings are created, so
			// nothing needs deleting and there is no try/finally.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (LifecycleType == null ? IntPtr.Zero : ((global::Java.Lang.Object) LifecycleType).Handle);
			// Invokes the Java factory method, which may dispatch to a Java subclass override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as the fingerprinting service interface. It can be null if
			// Java returned no object.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IFingerprintingService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// LifecycleType is kept alive until after the call and the wrapping, so its handle
			// stayed valid while Java read it.
			global::System.GC.KeepAlive (LifecycleType);
			return __ret;
		}
	}
}
