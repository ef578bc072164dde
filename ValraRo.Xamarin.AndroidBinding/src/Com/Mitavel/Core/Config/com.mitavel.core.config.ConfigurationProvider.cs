/*
 * Wraps a Java configuration class that stores and returns objects by string key. Calls flow in
 * both directions. Managed callers use AddConfigItem and RetrieveConfigItem, which dispatch
 * virtually into Java. When a managed subclass overrides either method, calls made from Java
 * arrive at the matching static n_ callback, which turns the raw handles into managed values and
 * then calls the virtual method. Each Get…Handler method, named in its Register attribute, creates
 * that callback's delegate on first use and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProvider']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/ConfigurationProvider", DoNotGenerateAcw=true)]
	public class ConfigurationProvider : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/config/ConfigurationProvider", typeof (ConfigurationProvider));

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

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, rather than creating a
		/// new one.
		/// </summary>
		protected ConfigurationProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProvider']/constructor[@name='ConfigurationProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConfigurationProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this peer, and creating
			// a second one here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// instead of the base class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be bound to this peer before FinishCreateInstance runs, because that
			// step completes construction with this peer as its target.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate once it has been created, so later registrations reuse it.
		/// </summary>
		static Delegate cb_addConfigItem_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The cast picks the four-pointer shape (env, this, key, item) that matches the Java
		/// method's native signature.
		/// </summary>
		static Delegate GetAddConfigItem_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addConfigItem_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addConfigItem_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddConfigItem_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addConfigItem_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// All handles are borrowed (DoNotTransfer) because Java still owns them; the call then
		/// goes through the virtual method so that a managed override runs.
		/// </summary>
		static void n_AddConfigItem_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_item)
		{
			global::Com.Mitavel.Core.Config.ConfigurationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AddConfigItem (key, item);
		}
#pragma warning restore 0169

		static Delegate cb_retrieveConfigItem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveConfigItem_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveConfigItem_Ljava_lang_String_ == null)
				cb_retrieveConfigItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveConfigItem_Ljava_lang_String_);
			return cb_retrieveConfigItem_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is turned into a fresh local reference, which Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_RetrieveConfigItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Mitavel.Core.Config.ConfigurationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveConfigItem (key));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProvider']/method[@name='addConfigItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addConfigItem", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddConfigItem_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddConfigItem (string key, global::Java.Lang.Object item)
		{
			// Method name plus JNI descriptor: it takes a String and an Object and returns void.
			const string __id = "addConfigItem.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null item is passed as Java null; otherwise the item's existing handle is
				// passed without creating a new reference.
				__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// Virtual dispatch, so either a Java override or a registered managed override
				// receives the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps the item's peer, and so its handle, from being collected until after the
				// Java call has returned.
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationProvider']/method[@name='retrieveConfigItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveConfigItem", "(Ljava/lang/String;)Ljava/lang/Object;", "GetRetrieveConfigItem_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object RetrieveConfigItem (string key)
		{
			const string __id = "retrieveConfigItem.(Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Object local reference is adopted by the wrapper; the caller has to
				// downcast it to the type that was stored.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the key string whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}
