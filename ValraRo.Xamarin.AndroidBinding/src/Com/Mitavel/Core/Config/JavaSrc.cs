/*
 * Lets C# call a Java object that implements com/mitavel/core/config/ElementConverter, and lets
 * Java call back into a managed implementation. Wrapping first checks the handle's Java type, then
 * keeps a global reference to the object's actual class. Convert looks up the Java method on that
 * class once per wrapper and calls it with a temporary Java string. The callback path runs the
 * other way, and Dispose releases the class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Lang;
using Java.Math;
using Java.Net;
using Java.Security;
using Java.Security.Acl;
using Java.Security.Cert;
using Java.Security.Interfaces;
using Java.Security.Spec;
using Java.Text;
using Java.Util;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;
using Java.Util.Concurrent.Locks;
using Java.Util.Jar;
using Java.Util.Regex;
using Javax.Crypto;
using Javax.Crypto.Interfaces;
using Javax.Crypto.Spec;
using Javax.Net;
using Javax.Net.Ssl;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ElementConverter']"
	[Register ("com/mitavel/core/config/ElementConverter", DoNotGenerateAcw=true)]
	internal class IElementConverterInvoker : Java.Lang.Object, global::Com.Mitavel.Core.Config.IElementConverter {
		/// <summary>
		/// Global reference to the wrapped object's own class, not the interface; it is freed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Mitavel.Core.Config.IElementConverter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.IElementConverter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a wrong handle fails with InvalidCastException
		/// before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mitavel.core.config.ElementConverter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion so a second Dispose does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IElementConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives this call and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_convert_Ljava_lang_String_;
		static Delegate GetConvert_Ljava_lang_String_Handler ()
		{
			// The delegate is created on first request and cached, so later registrations reuse
			// the same instance.
			if (cb_convert_Ljava_lang_String_ == null)
				cb_convert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert_Ljava_lang_String_);
			return cb_convert_Ljava_lang_String_;
		}

		static IntPtr n_Convert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI call owns the receiver and argument
			// references; the wrappers must not free them.
			global::Com.Mitavel.Core.Config.IElementConverter __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.IElementConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Convert (p0));
			return __ret;
		}

		IntPtr id_convert_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/interface[@name='ElementConverter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe Java.Lang.Object? Convert (string? p0)
		{
			// The method ID is cached per wrapper because it is looked up on that wrapper's
			// class_ref.
			if (id_convert_Ljava_lang_String_ == IntPtr.Zero)
				id_convert_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "convert", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_convert_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary Java string is freed once the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __result;
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mitavel/core/config/ElementConverter", typeof (IElementConverterInvoker));
	}
}
