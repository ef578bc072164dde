/*
 * Static wrappers over three Java static methods that share a configuration on the Java side.
 * InitializeConfg passes a ConfigurationProvider to Java, AddConfig stores a key and item, and
 * RetrieveConfigItem looks up a chain of keys and falls back to a default value. Every call goes
 * through _members with no receiver object. Whatever state links these calls, and any required
 * order between them, lives in Java; this wrapper enforces none of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderService']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/ConfigurationProviderService", DoNotGenerateAcw=true)]
	public class ConfigurationProviderService : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/config/ConfigurationProviderService", typeof (ConfigurationProviderService));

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

		protected ConfigurationProviderService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderService']/constructor[@name='ConfigurationProviderService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConfigurationProviderService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means a Java object already backs this peer, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderService']/method[@name='addConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addConfig", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void AddConfig (string key, global::Java.Lang.Object item)
		{
			// The key string's local reference is released in finally, even if addConfig throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null item becomes Java null.
				__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addConfig.(Ljava/lang/String;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderService']/method[@name='initializeConfg' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.config.ConfigurationProvider']]"
		[Register ("initializeConfg", "(Lcom/mitavel/core/config/ConfigurationProvider;)V", "")]
		public static unsafe void InitializeConfg (global::Com.Mitavel.Core.Config.ConfigurationProvider provider)
		{
			const string __id = "initializeConfg.(Lcom/mitavel/core/config/ConfigurationProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed to Java as null; KeepAlive in finally keeps a non-null
				// provider's handle valid during the call.
				__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (provider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProviderService']/method[@name='retrieveConfigItem' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("retrieveConfigItem", "([Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object RetrieveConfigItem (string[] keyChain, global::Java.Lang.Object defaultValue)
		{
			const string __id = "retrieveConfigItem.([Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;";
			// Builds a new Java String[] local reference from keyChain; the finally block copies
			// back and deletes it only when keyChain is non-null.
			IntPtr native_keyChain = JNIEnv.NewArray (keyChain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyChain);
				// A null defaultValue is passed as Java null.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result, which may be defaultValue's Java object, is wrapped as a plain
				// Java.Lang.Object and owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (keyChain != null) {
					// Copies the Java array's elements back into keyChain, so any change Java made
					// to the entries appears in the caller's array, and then frees the local
					// reference.
					JNIEnv.CopyArray (native_keyChain, keyChain);
					JNIEnv.DeleteLocalRef (native_keyChain);
				}
				GC.KeepAlive (keyChain);
				GC.KeepAlive (defaultValue);
			}
		}
	}
}
