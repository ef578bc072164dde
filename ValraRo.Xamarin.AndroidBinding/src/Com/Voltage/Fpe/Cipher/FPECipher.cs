/*
 * Lets .NET code on Android use and extend a Java FPE cipher class, with calls passing in both
 * directions. Managed calls to the static GetInstance and RegisterAlgorithm, and to DoFinal and
 * Init, become JNI calls resolved through the shared _members table. FPECipherInvoker provides
 * concrete DoFinal and Init that forward to the Java object. When Java calls doFinal or init on an
 * object backed by a managed subclass, the registered handler delegates unwrap the JNI handles and
 * call the managed override. Byte arrays are copied back after each call, so changes made on
 * either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Voltage.Fpe.Cipher {
	/// <summary>
	///       This abstract class provides the skeleton for a cipher that will do FPE
	/// encryption and decryption using a number of different FPE algorithms.
	/// To create a fully functional Cipher engine, a subclass must be written that
	/// extends this class, and that subclass must be registered with the
	/// <c><see cref="M:Com.Voltage.Fpe.Cipher.FPECipher.RegisterAlgorithm(System.String, Java.Lang.Class)" /></c> 
	/// call.
	/// </summary>
	/// <remarks>
	///          This abstract class provides the skeleton for a cipher that will do FPE
	/// encryption and decryption using a number of different FPE algorithms.
	/// To create a fully functional Cipher engine, a subclass must be written that
	/// extends this class, and that subclass must be registered with the
	/// <see cref="M:Com.Voltage.Fpe.Cipher.FPECipher.RegisterAlgorithm(System.String, Java.Lang.Class)" /> call.
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("com/voltage/fpe/cipher/FPECipher", DoNotGenerateAcw=true)]
	public abstract class FPECipher : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle held by the shared peer-members table; ThresholdClass
		/// returns the same handle.
		/// </summary>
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
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes
		/// ownership of the JNI reference or leaves it with the caller.
		/// </summary>
		protected FPECipher (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table of the JNI class and method IDs for the Java class; the constructor, the
		/// static methods and the properties above all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/voltage/fpe/cipher/FPECipher", typeof (FPECipher));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FPECipher () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached before this body runs, for example when Java
			// created the object; in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Builds the Java object through its no-argument constructor for the runtime type, so
			// a managed subclass gets a matching Java peer; SetHandle must run before
			// FinishCreateInstance, which needs this wrapper bound to the handle.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached handler delegate, built at most once and then reused for every native
		/// registration lookup.
		/// </summary>
		static Delegate cb_doFinal_Lcom_voltage_fpe_FPEValue_arrayB;
#pragma warning disable 0169
		static Delegate GetDoFinal_Lcom_voltage_fpe_FPEValue_arrayBHandler ()
		{
			if (cb_doFinal_Lcom_voltage_fpe_FPEValue_arrayB == null)
				cb_doFinal_Lcom_voltage_fpe_FPEValue_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoFinal_Lcom_voltage_fpe_FPEValue_arrayB);
			return cb_doFinal_Lcom_voltage_fpe_FPEValue_arrayB;
		}

		/// <summary>
		/// Called from Java when doFinal runs on a managed subclass: wraps the Java objects without
		/// taking ownership, copies the Java byte array into a managed one, calls the managed
		/// DoFinal and returns a new local reference to its result.
		/// </summary>
		static IntPtr n_DoFinal_Lcom_voltage_fpe_FPEValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Voltage.Fpe.Cipher.FPECipher __this = global::Java.Lang.Object.GetObject<global::Com.Voltage.Fpe.Cipher.FPECipher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Voltage.Fpe.FPEValue p0 = global::Java.Lang.Object.GetObject<global::Com.Voltage.Fpe.FPEValue> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.DoFinal (p0, p1));
			// Writes any changes the override made to p1 back into the Java array so the Java
			// caller sees them; skipped when Java passed a null array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.voltage.fpe.cipher']/class[@name='FPECipher']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getInstance", "(Ljava/lang/String;)Lcom/voltage/fpe/cipher/FPECipher;", "")]
		public static unsafe global::Com.Voltage.Fpe.Cipher.FPECipher? GetInstance (string algorithm)
		{
			// This local reference to the Java string is owned here and is released in the finally
			// block even when the Java call throws.
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/lang/String;)Lcom/voltage/fpe/cipher/FPECipher;", __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Voltage.Fpe.Cipher.FPECipher> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		static Delegate cb_init_ILjava_security_Key_;
#pragma warning disable 0169
		static Delegate GetInit_ILjava_security_Key_Handler ()
		{
			if (cb_init_ILjava_security_Key_ == null)
				cb_init_ILjava_security_Key_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Init_ILjava_security_Key_);
			return cb_init_ILjava_security_Key_;
		}

		/// <summary>
		/// Called from Java when init runs on a managed subclass; the int passes through unchanged
		/// and the key is wrapped without taking ownership.
		/// </summary>
		static void n_Init_ILjava_security_Key_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Voltage.Fpe.Cipher.FPECipher __this = global::Java.Lang.Object.GetObject<global::Com.Voltage.Fpe.Cipher.FPECipher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IKey p1 = (global::Java.Security.IKey) global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.voltage.fpe.cipher']/class[@name='FPECipher']/method[@name='registerAlgorithm' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.RegisterAttribute ("registerAlgorithm", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
		public static unsafe void RegisterAlgorithm (string algName, global::Java.Lang.Class algClass)
		{
			IntPtr native_algName = JNIEnv.NewString (algName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algName);
				// A null class is passed to Java as a null reference rather than rejected here.
				__args [1] = new JniArgumentValue ((algClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algClass).Handle);
				_members.StaticMethods.InvokeVoidMethod ("registerAlgorithm.(Ljava/lang/String;Ljava/lang/Class;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_algName);
			}
		}

		/// <java-name>
		/// doFinal
		/// </java-name>
		[global::Android.Runtime.Register ("doFinal", "(Lcom/voltage/fpe/FPEValue;[B)Lcom/voltage/fpe/FPEValue;", "GetDoFinal_Lcom_voltage_fpe_FPEValue_arrayBHandler")]
		public abstract global::Com.Voltage.Fpe.FPEValue? DoFinal (global::Com.Voltage.Fpe.FPEValue p0, byte[] p1);


		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(ILjava/security/Key;)V", "GetInit_ILjava_security_Key_Handler")]
		public abstract void Init (int p0, global::Java.Security.IKey p1);


	}

	/// <summary>
	/// Concrete wrapper for Java instances that have no managed subclass; it implements the two
	/// abstract methods by calling them on the Java object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/voltage/fpe/cipher/FPECipher", DoNotGenerateAcw=true)]
	internal class FPECipherInvoker : FPECipher {

		public FPECipherInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to this type, so member lookups and ThresholdType report
		/// FPECipherInvoker rather than the abstract base.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/voltage/fpe/cipher/FPECipher", typeof (FPECipherInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.voltage.fpe.cipher']/class[@name='FPECipher']/method[@name='doFinal' and count(parameter)=2 and parameter[1][@type='com.voltage.fpe.FPEValue'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("doFinal", "(Lcom/voltage/fpe/FPEValue;[B)Lcom/voltage/fpe/FPEValue;", "GetDoFinal_Lcom_voltage_fpe_FPEValue_arrayBHandler")]
		public override unsafe global::Com.Voltage.Fpe.FPEValue? DoFinal (global::Com.Voltage.Fpe.FPEValue p0, byte[] p1)
		{
			// Copies the managed bytes into a new Java array, because Java cannot work on the
			// managed array directly.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The call is dispatched virtually, so the doFinal of the Java object's actual
				// subclass runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("doFinal.(Lcom/voltage/fpe/FPEValue;[B)Lcom/voltage/fpe/FPEValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Voltage.Fpe.FPEValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into p1 so any in-place changes made by doFinal show
				// up in the managed array, then frees the local reference.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed arguments, and the Java handles they hold, from being
				// collected before the JNI call has finished with them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.voltage.fpe.cipher']/class[@name='FPECipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.security.Key']]"
		[global::Android.Runtime.RegisterAttribute ("init", "(ILjava/security/Key;)V", "GetInit_ILjava_security_Key_Handler")]
		public override unsafe void Init (int p0, global::Java.Security.IKey p1)
		{
			// p0 is passed as a plain Java int, so only the key needs a handle and a KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("init.(ILjava/security/Key;)V", this, __args);
			GC.KeepAlive (p1);
		}

	}
}
