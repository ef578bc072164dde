/*
 * Wraps an abstract Java service class with encryption, decryption and key methods so C# can call
 * it and subclass it. Calls run both ways. Each virtual method invokes the Java method of the same
 * name through _members, and for each one a static n_ method lets Java call into a managed
 * override. The Register attribute on each method names a Get...Handler method, which lazily
 * builds and caches a delegate to the matching n_ method. That n_ method finds the managed peer
 * for Java's this, converts the arguments and calls the virtual method. The invoker class at the
 * end gives the runtime a concrete type for wrapping Java instances of this abstract class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Security
{
	[global::Android.Runtime.RegisterAttribute ("com/mitavel/core/security/FileBasedKeystoreService", DoNotGenerateAcw=true)]
	public abstract class FileBasedKeystoreService : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IKeystoreService
	{
		/// <summary>
		/// Peer table for the Java class. Subclasses hide it with their own, but the member calls
		/// written here still name this one directly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/security/FileBasedKeystoreService", typeof (FileBasedKeystoreService));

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
		/// Only wraps an existing Java object; the class is abstract, so managed code reaches
		/// instances through subclasses or the invoker below.
		/// </summary>
		protected FileBasedKeystoreService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("context")]
		protected global::Android.Content.Context Context {
			get {
				const string __id = "context.Landroid/content/Context;";
				// Reads the Java instance field context on every access, with nothing cached on
				// the managed side; GetObject takes over the returned local reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "context.Landroid/content/Context;";
				// The value gets a temporary local reference just for the field write, deleted in
				// finally; the Java field then holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to decryptData, created on first request and then reused for
		/// every later registration.
		/// </summary>
		static Delegate cb_decryptData_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DecryptData, which is how the runtime finds the
		/// delegate to bind to the Java method for a managed subclass.
		/// </summary>
		static Delegate GetDecryptData_Ljava_lang_String_Handler ()
		{
			if (cb_decryptData_Ljava_lang_String_ == null)
				cb_decryptData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecryptData_Ljava_lang_String_);
			return cb_decryptData_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java. DoNotTransfer is used because Java still owns native__this and
		/// native_data. The managed peer's virtual DecryptData runs, so an override takes effect,
		/// and the result returns to Java as a new Java string.
		/// </summary>
		static IntPtr n_DecryptData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Mitavel.Core.Security.FileBasedKeystoreService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.FileBasedKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.DecryptData (data));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='FileBasedKeystoreService']/method[@name='decryptData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decryptData", "(Ljava/lang/String;)Ljava/lang/String;", "GetDecryptData_Ljava_lang_String_Handler")]
		protected virtual unsafe string DecryptData (string data)
		{
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Calls the Java decryptData on this object. The string round trip is the same as
				// GetHash: a local reference for the argument, deleted in finally, and
				// TransferLocalRef on the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decryptData.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Same lazy caching as the decryptData delegate, here for encryptData.
		/// </summary>
		static Delegate cb_encryptData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEncryptData_Ljava_lang_String_Handler ()
		{
			if (cb_encryptData_Ljava_lang_String_ == null)
				cb_encryptData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptData_Ljava_lang_String_);
			return cb_encryptData_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the decryptData callback: borrows Java's references, runs the managed
		/// EncryptData and hands back a new Java string.
		/// </summary>
		static IntPtr n_EncryptData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Mitavel.Core.Security.FileBasedKeystoreService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.FileBasedKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.EncryptData (data));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='FileBasedKeystoreService']/method[@name='encryptData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("encryptData", "(Ljava/lang/String;)Ljava/lang/String;", "GetEncryptData_Ljava_lang_String_Handler")]
		protected virtual unsafe string EncryptData (string data)
		{
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encryptData.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate cb_initKeys;
#pragma warning disable 0169
		/// <summary>
		/// The initKeys delegate is an Action of just the env and this pointers, since the Java
		/// method takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetInitKeysHandler ()
		{
			if (cb_initKeys == null)
				cb_initKeys = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitKeys);
			return cb_initKeys;
		}

		static void n_InitKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Security.FileBasedKeystoreService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.FileBasedKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitKeys ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='FileBasedKeystoreService']/method[@name='initKeys' and count(parameter)=0]"
		[Register ("initKeys", "()V", "GetInitKeysHandler")]
		public virtual unsafe void InitKeys ()
		{
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initKeys.()V", this, null);
		}

		static Delegate cb_removeKeys;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as initKeys, here for removeKeys.
		/// </summary>
		static Delegate GetRemoveKeysHandler ()
		{
			if (cb_removeKeys == null)
				cb_removeKeys = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveKeys);
			return cb_removeKeys;
		}

		static void n_RemoveKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Security.FileBasedKeystoreService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.FileBasedKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveKeys ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='FileBasedKeystoreService']/method[@name='removeKeys' and count(parameter)=0]"
		[Register ("removeKeys", "()V", "GetRemoveKeysHandler")]
		public virtual unsafe void RemoveKeys ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeKeys.()V", this, null);
		}

		static Delegate cb_retrieveTvmKey_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRetrieveTvmKey_Landroid_content_Context_Handler ()
		{
			if (cb_retrieveTvmKey_Landroid_content_Context_ == null)
				cb_retrieveTvmKey_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveTvmKey_Landroid_content_Context_);
			return cb_retrieveTvmKey_Landroid_content_Context_;
		}

		static IntPtr n_RetrieveTvmKey_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Mitavel.Core.Security.FileBasedKeystoreService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.FileBasedKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed TvmKey result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveTvmKey (context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='FileBasedKeystoreService']/method[@name='retrieveTvmKey' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("retrieveTvmKey", "(Landroid/content/Context;)Lcom/mitavel/core/models/TvmKey;", "GetRetrieveTvmKey_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Mitavel.Core.Models.TvmKey RetrieveTvmKey (global::Android.Content.Context context)
		{
			const string __id = "retrieveTvmKey.(Landroid/content/Context;)Lcom/mitavel/core/models/TvmKey;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The context is passed as its existing handle, or IntPtr.Zero for null, so no
			// reference has to be deleted afterwards.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned TvmKey reference is wrapped with TransferLocalRef, so the wrapper
			// lookup releases the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.TvmKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_Handler ()
		{
			if (cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ == null)
				cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_);
			return cb_storeTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_;
		}

		/// <summary>
		/// Java passes the key and the context; both are wrapped without taking ownership before
		/// the managed StoreTvmKey runs.
		/// </summary>
		static void n_StoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_context)
		{
			global::Com.Mitavel.Core.Security.FileBasedKeystoreService __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Security.FileBasedKeystoreService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Models.TvmKey key = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.TvmKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.StoreTvmKey (key, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.security']/class[@name='FileBasedKeystoreService']/method[@name='storeTvmKey' and count(parameter)=2 and parameter[1][@type='com.mitavel.core.models.TvmKey'] and parameter[2][@type='android.content.Context']]"
		[Register ("storeTvmKey", "(Lcom/mitavel/core/models/TvmKey;Landroid/content/Context;)V", "GetStoreTvmKey_Lcom_mitavel_core_models_TvmKey_Landroid_content_Context_Handler")]
		public virtual unsafe void StoreTvmKey (global::Com.Mitavel.Core.Models.TvmKey key, global::Android.Content.Context context)
		{
			const string __id = "storeTvmKey.(Lcom/mitavel/core/models/TvmKey;Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order key then context matches the JNI signature; null for either goes to Java
			// as null.
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Concrete subclass the runtime can create when a Java object has to be wrapped as the
	/// abstract FileBasedKeystoreService type.
	/// </summary>
	[global::Android.Runtime.Register ("com/mitavel/core/security/FileBasedKeystoreService", DoNotGenerateAcw=true)]
	internal class FileBasedKeystoreServiceInvoker : FileBasedKeystoreService {

		public FileBasedKeystoreServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A plain JniPeerMembers for the same Java class, hiding the base table so that
		/// JniPeerMembers and ThresholdType report the invoker's own type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/mitavel/core/security/FileBasedKeystoreService", typeof (FileBasedKeystoreServiceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
