/*
 * Exposes a Java class to C# through JNI, so managed code can call its protect, key, settings and
 * formatting methods and managed subclasses can override them. Each wrapper turns its arguments
 * into JNI values and calls the Java method through the shared `_members` table. It then turns the
 * result back into a managed value and frees the local references it made, in a finally block.
 * Every virtual method also has a static `n_` callback, reached through a lazily cached delegate
 * named in its Register attribute, so Java calls on a subclass instance run the managed override.
 * The two static methods have no callback because a static Java method cannot be overridden.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draroro.Securedatamobile.Sdw {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/PIEClient", DoNotGenerateAcw=true)]
	public class PIEClient : global::Java.Lang.Object {

		/// <summary>
		/// Gives the raw JNI class handle that `_members` resolved for this Java class, with no
		/// lookup on each read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so calls made through the
		/// base use this Java class and its method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, lets the runtime tell a plain instance from a managed
		/// subclass. A plain instance takes a non-virtual Java call. A subclass takes virtual
		/// dispatch, so its overrides are reached.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` says whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PIEClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the JNI class name to this managed type. It is built once per type, and every
		/// method and constructor call below resolves and caches its JNI IDs through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/draroro/securedatamobile/sdw/PIEClient", typeof (PIEClient));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/constructor[@name='PIEClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PIEClient () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature "()V" picks the Java constructor with no parameters.
			const string __id = "()V";
			
			// A non-zero handle means a Java peer is already bound to this instance, so returning
			// here keeps a second Java object from being made for it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Passes the runtime type of `this`, not PIEClient, so a managed subclass gets an
			// object of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes over the local reference that was returned and keeps the object alive as this
			// wrapper's handle.
			SetHandle (__r.Handle,  global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes construction after the start step, which for a subclass only allocates the
			// object, so the Java constructor still runs for it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the runtime first asks for the handler
		/// while registering an override.
		/// </summary>
		static Delegate cb_ProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			// Builds the delegate on first use only; there is no lock, so two threads that race
			// here may each make one and the last write stays.
			if (cb_ProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_ProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_ProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides ProtectPANandCVV. It turns the JNI
		/// handles into a managed object and strings, calls the virtual method so the override
		/// runs, and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_ProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_pan, IntPtr native_cvv, bool external)
		{
			// DoNotTransfer, because these handles belong to the Java caller's frame and must not
			// be freed here.
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var pan = JNIEnv.GetString (native_pan, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var cvv = JNIEnv.GetString (native_cvv, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Com.Draroro.Securedatamobile.Sdw.PANandCVV __ret = __this.ProtectPANandCVV (pan, cvv, external);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='ProtectPANandCVV' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("ProtectPANandCVV", "(Ljava/lang/String;Ljava/lang/String;Z)Lcom/draroro/securedatamobile/sdw/PANandCVV;", "GetProtectPANandCVV_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Draroro.Securedatamobile.Sdw.PANandCVV ProtectPANandCVV (string pan, string cvv, bool external)
		{
			// Method name and JNI signature together; `_members` looks up the method ID from this
			// key and caches it.
			const string __id = "ProtectPANandCVV.(Ljava/lang/String;Ljava/lang/String;Z)Lcom/draroro/securedatamobile/sdw/PANandCVV;";
			// Each NewString makes a Java local reference, and both must be freed in the finally
			// block even when the Java call throws.
			IntPtr native_pan = JNIEnv.NewString (pan);
			IntPtr native_cvv = JNIEnv.NewString (cvv);
			try {
				// Stack-allocated argument slots that last only for this call; their order must
				// match the signature: String, String, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_pan);
				__args [1] = new JniArgumentValue (native_cvv);
				__args [2] = new JniArgumentValue (external);
				// Uses virtual dispatch only for a subclass instance and a direct call otherwise,
				// so a managed override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef: the returned PANandCVV wrapper takes over the local reference,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PANandCVV> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pan);
				JNIEnv.DeleteLocalRef (native_cvv);
			}
		}

		/// <summary>
		/// Cached callback delegate for ProtectString overrides, built the first time it is needed.
		/// </summary>
		static Delegate cb_ProtectString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetProtectString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_ProtectString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_ProtectString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProtectString_Ljava_lang_String_Ljava_lang_String_);
			return cb_ProtectString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for an overridden ProtectString: it copies both Java strings into
		/// managed strings, calls the override, and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_ProtectString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s, IntPtr native_tweak)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var s = JNIEnv.GetString (native_s, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var tweak = JNIEnv.GetString (native_tweak, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string __ret = __this.ProtectString (s, tweak);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='ProtectString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ProtectString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetProtectString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string ProtectString (string s, string tweak)
		{
			// Key for the two-string ProtectString method that returns a string.
			const string __id = "ProtectString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// The local references for both strings are released in finally, whatever the call's
			// outcome.
			IntPtr native_s = JNIEnv.NewString (s);
			IntPtr native_tweak = JNIEnv.NewString (tweak);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (native_tweak);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into a managed string and drops the returned
				// local reference along the way.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
				JNIEnv.DeleteLocalRef (native_tweak);
			}
		}

		/// <summary>
		/// Cached callback delegate for Cmac overrides.
		/// </summary>
		static Delegate cb_cmac_Ljava_security_Key_arrayB;
		static Delegate GetCmac_Ljava_security_Key_arrayBHandler ()
		{
			if (cb_cmac_Ljava_security_Key_arrayB == null)
				cb_cmac_Ljava_security_Key_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Cmac_Ljava_security_Key_arrayB);
			return cb_cmac_Ljava_security_Key_arrayB;
		}

		/// <summary>
		/// Java-side entry for an overridden Cmac. After the override returns, any change it made
		/// to the managed copy of `in` is written back into the caller's Java array. So if the
		/// override sets byte 0 to 1, Java sees 1 there.
		/// </summary>
		static IntPtr n_Cmac_Ljava_security_Key_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native__in)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var key = global::Java.Lang.Object.GetObject<Java.Security.IKey> (native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array; it is a copy, not a shared
			// view.
			var @in = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native__in, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.Cmac (key, @in);
			// The result array is turned into a Java array before the input is written back, so
			// the returned reference stays whichever way the write-back goes.
			var __rsp = JNIEnv.NewArray (__ret);
			if (@in != null)
				JNIEnv.CopyArray (@in, native__in);
			return __rsp;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='cmac' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("cmac", "(Ljava/security/Key;[B)[B", "GetCmac_Ljava_security_Key_arrayBHandler")]
		public virtual unsafe byte[] Cmac (global::Java.Security.IKey key, byte[] @in)
		{
			// Key for "cmac", which takes a Key and a byte array and returns a byte array.
			const string __id = "cmac.(Ljava/security/Key;[B)[B";
			// Copies the managed bytes into a new Java array, which is freed in finally.
			IntPtr native_in = global::Android.Runtime.JNIEnv.NewArray (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null key goes to Java as a null reference and is not rejected here.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (native_in);
				// The Java method may change the array it gets; those changes only reach the
				// caller through the copy-back below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a new managed byte array and frees the local
				// reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// With a null input there is no Java array, so the copy-back and delete are
				// skipped. Otherwise Java's changes to the bytes are copied into the caller's
				// array, so `in` works as an in-out buffer.
				if (@in != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_in, @in);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				}
				// Keeps the key wrapper and the array reachable until the call ends, so collecting
				// or finalizing them cannot free the Java objects the call is still using.
				global::System.GC.KeepAlive (key);
				global::System.GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='distill' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("distill", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Distill (string s)
		{
			// Static method, called through StaticMethods with no instance; it has no callback
			// because a static Java method cannot be overridden.
			const string __id = "distill.(Ljava/lang/String;)Ljava/lang/String;";
			// The one local string reference is freed in finally.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns the Java string as a managed string and takes over the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='luhn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("luhn", "(Ljava/lang/String;)I", "")]
		public static unsafe int Luhn (string s)
		{
			// Static method whose JNI signature returns int ("I"), so the result needs no handle
			// conversion.
			const string __id = "luhn.(Ljava/lang/String;)I";
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				// A primitive result, so there is nothing to free except the argument string.
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Cached callback delegate for SetKeyID overrides.
		/// </summary>
		static Delegate cb_setKeyID_J;
		static Delegate GetSetKeyID_JHandler ()
		{
			if (cb_setKeyID_J == null)
				cb_setKeyID_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetKeyID_J);
			return cb_setKeyID_J;
		}

		/// <summary>
		/// Java-side entry for an overridden SetKeyID; the long comes across as is, so only `this`
		/// needs a lookup.
		/// </summary>
		static void n_SetKeyID_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetKeyID (id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setKeyID' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setKeyID", "(J)V", "GetSetKeyID_JHandler")]
		public virtual unsafe void SetKeyID (long id)
		{
			// Takes one Java long ("J") and returns nothing; primitive arguments make no local
			// references, so no finally block is needed.
			const string __id = "setKeyID.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for SetLeading overrides.
		/// </summary>
		static Delegate cb_setLeading_I;
		static Delegate GetSetLeading_IHandler ()
		{
			if (cb_setLeading_I == null)
				cb_setLeading_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeading_I);
			return cb_setLeading_I;
		}

		/// <summary>
		/// Java-side entry for an overridden SetLeading, passing the int through unchanged.
		/// </summary>
		static void n_SetLeading_I (IntPtr jnienv, IntPtr native__this, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLeading (d);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setLeading' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLeading", "(I)V", "GetSetLeading_IHandler")]
		public virtual unsafe void SetLeading (int d)
		{
			// Sends one int ("I") to the Java method; no references to free.
			const string __id = "setLeading.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for SetPANKey overrides.
		/// </summary>
		static Delegate cb_setPANKey_Ljavax_crypto_spec_SecretKeySpec_;
		static Delegate GetSetPANKey_Ljavax_crypto_spec_SecretKeySpec_Handler ()
		{
			if (cb_setPANKey_Ljavax_crypto_spec_SecretKeySpec_ == null)
				cb_setPANKey_Ljavax_crypto_spec_SecretKeySpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPANKey_Ljavax_crypto_spec_SecretKeySpec_);
			return cb_setPANKey_Ljavax_crypto_spec_SecretKeySpec_;
		}

		/// <summary>
		/// Java-side entry for an overridden SetPANKey; it wraps the Java key object without taking
		/// over its reference before calling the override.
		/// </summary>
		static void n_SetPANKey_Ljavax_crypto_spec_SecretKeySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_k)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var k = global::Java.Lang.Object.GetObject<Javax.Crypto.Spec.SecretKeySpec> (native_k, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPANKey (k);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setPANKey' and count(parameter)=1 and parameter[1][@type='javax.crypto.spec.SecretKeySpec']]"
		[global::Android.Runtime.Register ("setPANKey", "(Ljavax/crypto/spec/SecretKeySpec;)V", "GetSetPANKey_Ljavax_crypto_spec_SecretKeySpec_Handler")]
		public virtual unsafe void SetPANKey (global::Javax.Crypto.Spec.SecretKeySpec k)
		{
			// Takes a SecretKeySpec; a null key is sent to Java as a null reference.
			const string __id = "setPANKey.(Ljavax/crypto/spec/SecretKeySpec;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((k == null) ? IntPtr.Zero : ((global::Java.Lang.Object) k).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the key wrapper alive until the Java call has returned, so its handle stays
			// valid for the whole call.
			global::System.GC.KeepAlive (k);
		}

		/// <summary>
		/// Cached callback delegate for SetPIESettings overrides.
		/// </summary>
		static Delegate cb_setPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_;
		static Delegate GetSetPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_Handler ()
		{
			if (cb_setPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_ == null)
				cb_setPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_);
			return cb_setPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_;
		}

		/// <summary>
		/// Java-side entry for an overridden SetPIESettings; it wraps the Java settings object
		/// without taking over its reference.
		/// </summary>
		static void n_SetPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var settings = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIESettings> (native_settings, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPIESettings (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setPIESettings' and count(parameter)=1 and parameter[1][@type='com.draroro.securedatamobile.sdw.PIESettings']]"
		[global::Android.Runtime.Register ("setPIESettings", "(Lcom/draroro/securedatamobile/sdw/PIESettings;)V", "GetSetPIESettings_Lcom_draroro_securedatamobile_sdw_PIESettings_Handler")]
		public virtual unsafe void SetPIESettings (global::Com.Draroro.Securedatamobile.Sdw.PIESettings settings)
		{
			// Takes a PIESettings object; null becomes a null Java reference.
			const string __id = "setPIESettings.(Lcom/draroro/securedatamobile/sdw/PIESettings;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the settings wrapper reachable for as long as the Java call is using its
			// handle.
			global::System.GC.KeepAlive (settings);
		}

		/// <summary>
		/// Cached callback delegate for SetPhase overrides.
		/// </summary>
		static Delegate cb_setPhase_I;
		static Delegate GetSetPhase_IHandler ()
		{
			if (cb_setPhase_I == null)
				cb_setPhase_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPhase_I);
			return cb_setPhase_I;
		}

		/// <summary>
		/// Java-side entry for an overridden SetPhase, passing the int through unchanged.
		/// </summary>
		static void n_SetPhase_I (IntPtr jnienv, IntPtr native__this, int p)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPhase (p);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setPhase' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setPhase", "(I)V", "GetSetPhase_IHandler")]
		public virtual unsafe void SetPhase (int p)
		{
			// Sends one int to the Java method; no local references are made.
			const string __id = "setPhase.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for SetStringKey overrides.
		/// </summary>
		static Delegate cb_setStringKey_Ljavax_crypto_spec_SecretKeySpec_;
		static Delegate GetSetStringKey_Ljavax_crypto_spec_SecretKeySpec_Handler ()
		{
			if (cb_setStringKey_Ljavax_crypto_spec_SecretKeySpec_ == null)
				cb_setStringKey_Ljavax_crypto_spec_SecretKeySpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStringKey_Ljavax_crypto_spec_SecretKeySpec_);
			return cb_setStringKey_Ljavax_crypto_spec_SecretKeySpec_;
		}

		/// <summary>
		/// Java-side entry for an overridden SetStringKey; it wraps the Java key without taking
		/// over its reference.
		/// </summary>
		static void n_SetStringKey_Ljavax_crypto_spec_SecretKeySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_k)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var k = global::Java.Lang.Object.GetObject<Javax.Crypto.Spec.SecretKeySpec> (native_k, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetStringKey (k);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setStringKey' and count(parameter)=1 and parameter[1][@type='javax.crypto.spec.SecretKeySpec']]"
		[global::Android.Runtime.Register ("setStringKey", "(Ljavax/crypto/spec/SecretKeySpec;)V", "GetSetStringKey_Ljavax_crypto_spec_SecretKeySpec_Handler")]
		public virtual unsafe void SetStringKey (global::Javax.Crypto.Spec.SecretKeySpec k)
		{
			// Same marshaling as SetPANKey, but for the Java method setStringKey.
			const string __id = "setStringKey.(Ljavax/crypto/spec/SecretKeySpec;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((k == null) ? IntPtr.Zero : ((global::Java.Lang.Object) k).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the key wrapper alive until the call returns.
			global::System.GC.KeepAlive (k);
		}

		/// <summary>
		/// Cached callback delegate for SetTrailing overrides.
		/// </summary>
		static Delegate cb_setTrailing_I;
		static Delegate GetSetTrailing_IHandler ()
		{
			if (cb_setTrailing_I == null)
				cb_setTrailing_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTrailing_I);
			return cb_setTrailing_I;
		}

		/// <summary>
		/// Java-side entry for an overridden SetTrailing, passing the int through unchanged.
		/// </summary>
		static void n_SetTrailing_I (IntPtr jnienv, IntPtr native__this, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTrailing (d);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='setTrailing' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTrailing", "(I)V", "GetSetTrailing_IHandler")]
		public virtual unsafe void SetTrailing (int d)
		{
			// Sends one int to the Java method; no local references are made.
			const string __id = "setTrailing.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ToHex overrides.
		/// </summary>
		static Delegate cb_toHex_arrayB;
		static Delegate GetToHex_arrayBHandler ()
		{
			if (cb_toHex_arrayB == null)
				cb_toHex_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToHex_arrayB);
			return cb_toHex_arrayB;
		}

		/// <summary>
		/// Java-side entry for an overridden ToHex. It turns the override's string into a Java
		/// string, then writes any change the override made to the byte copy back into the caller's
		/// Java array.
		/// </summary>
		static IntPtr n_ToHex_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ba)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.PIEClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var ba = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_ba, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			string __ret = __this.ToHex (ba);
			var __rsp = JNIEnv.NewString (__ret);
			if (ba != null)
				JNIEnv.CopyArray (ba, native_ba);
			return __rsp;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIEClient']/method[@name='toHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toHex", "([B)Ljava/lang/String;", "GetToHex_arrayBHandler")]
		public virtual unsafe string ToHex (byte[] ba)
		{
			// Key for "toHex", which takes a byte array and returns a string.
			const string __id = "toHex.([B)Ljava/lang/String;";
			// Copies the managed bytes into a new Java array, which is freed in finally.
			IntPtr native_ba = global::Android.Runtime.JNIEnv.NewArray (ba);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ba);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into a managed string and takes over the
				// returned reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null input there is no Java array to copy back or delete. Otherwise any
				// changes Java made to the bytes are written into the caller's array.
				if (ba != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ba, ba);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ba);
				}
				// Keeps the managed array reachable until the copy-back is done.
				global::System.GC.KeepAlive (ba);
			}
		}

	}
}
