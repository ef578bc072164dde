/*
 * Lets managed code call two Java encryption methods, and lets Java reach managed overrides of
 * them. Each Java method has two parts that meet at the Register attribute. A public virtual
 * wrapper turns its arguments into JNI references and invokes the Java method. A static n_
 * callback, handed to Java through a lazily cached delegate, turns Java references back into
 * managed objects and calls that virtual wrapper. Every lookup goes through the shared static
 * _members table, so its class name and every signature string must match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Services {
	[global::Android.Runtime.Register ("com/mitavel/core/services/StubEncryptionWrapper", DoNotGenerateAcw=true)]
	public partial class StubEncryptionWrapper : global::Java.Lang.Object, global::Com.Mitavel.Core.Interfaces.IEncryptionService {
		/// <summary>
		/// Raw JNI class handle for the bound Java class, read through _members rather than kept in
		/// its own field.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so its field and method lookups resolve
		/// against this Java class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, so instances come from Java
		/// objects; transfer says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected StubEncryptionWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls of Protect; null until the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Protect; builds the delegate once and returns the
		/// cached one on later calls, which keeps it from being collected while Java can still call
		/// it.
		/// </summary>
		static Delegate GetProtect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler ()
		{
			if (cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ == null)
				cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_);
			return cb_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
		}

		/// <summary>
		/// Entry point for Java: every reference is borrowed (DoNotTransfer), so nothing is
		/// released here, and the call goes through the virtual Protect so a managed override
		/// receives it.
		/// </summary>
		static void n_Protect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pan, IntPtr native_cvv, IntPtr native__callback)
		{
			global::Com.Mitavel.Core.Services.StubEncryptionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.StubEncryptionWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? pan = JNIEnv.GetString (native_pan, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? cvv = JNIEnv.GetString (native_cvv, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Interfaces.IEncryptionCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IEncryptionCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Protect (pan, cvv, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature (String, String, EncryptionCallback) returning void must match both
		/// the Java method and the key string passed to InvokeVirtualVoidMethod below.
		/// </summary>
		[global::Android.Runtime.Register ("Protect", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", "GetProtect_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler")]
		public virtual unsafe void Protect (string? pan, string? cvv, global::Com.Mitavel.Core.Interfaces.IEncryptionCallback? callback)
		{
			IntPtr native_pan = JNIEnv.NewString (pan);
			IntPtr native_cvv = JNIEnv.NewString (cvv);
			try {
				// Three slots on the stack, in the Java parameter order pan, cvv, callback; the
				// order must follow the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_pan);
				__args [1] = new JniArgumentValue (native_cvv);
				// A null callback is passed to Java as a null reference instead of dereferencing
				// its Handle.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Protect.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the local string references never pile
				// up in the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_pan);
				JNIEnv.DeleteLocalRef (native_cvv);
				// Keeps the callback wrapper reachable until the Java call has returned, so its
				// handle cannot be collected while Java is still using it.
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
#pragma warning disable 0169
		static Delegate GetProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler ()
		{
			if (cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ == null)
				cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_);
			return cb_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_;
		}

		/// <summary>
		/// Same path as the Protect callback but with one string; the delegate type therefore takes
		/// four IntPtrs: env, this, cvv and callback.
		/// </summary>
		static void n_ProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvv, IntPtr native__callback)
		{
			global::Com.Mitavel.Core.Services.StubEncryptionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.StubEncryptionWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? cvv = JNIEnv.GetString (native_cvv, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Mitavel.Core.Interfaces.IEncryptionCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IEncryptionCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ProtectString (cvv, callback);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ProtectString", "(Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", "GetProtectString_Ljava_lang_String_Lcom_mitavel_core_interfaces_EncryptionCallback_Handler")]
		public virtual unsafe void ProtectString (string? cvv, global::Com.Mitavel.Core.Interfaces.IEncryptionCallback? callback)
		{
			IntPtr native_cvv = JNIEnv.NewString (cvv);
			try {
				// Two slots, cvv then callback, in the order of the registered signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cvv);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ProtectString.(Ljava/lang/String;Lcom/mitavel/core/interfaces/EncryptionCallback;)V", this, __args);
			} finally {
				// Frees the one string reference and keeps the callback alive across the call, as
				// in Protect.
				JNIEnv.DeleteLocalRef (native_cvv);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Built once during static initialization; the class name here must equal the one in the
		/// type's Register attribute, or class lookup and every invoke fail.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/services/StubEncryptionWrapper", typeof (StubEncryptionWrapper));
	}
}
