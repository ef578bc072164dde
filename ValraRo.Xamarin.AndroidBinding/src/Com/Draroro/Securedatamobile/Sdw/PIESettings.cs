/*
 * Exposes the Java class com/draroro/securedatamobile/sdw/PIESettings to C# as a managed peer that
 * wraps a JNI handle. Each property accessor and method looks up its Java method ID on first use,
 * caches it in a static field, and then calls into Java through JNIEnv, passing any argument in a
 * stack-allocated JValue buffer. Calls in the other direction go through the static n_ callbacks.
 * Their delegates are built lazily by the Get...Handler methods named in each Register attribute,
 * so Java can reach overrides written in a managed subclass. The class declares no instance
 * fields: every value is read from and written to the Java object, and the managed side keeps only
 * the handle and the static caches shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Draroro.Securedatamobile.Sdw
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/PIESettings", DoNotGenerateAcw=true)]
	public class PIESettings : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class lookup for this type and its managed type, shared by every instance.
		/// ThresholdClass, ThresholdType, class_ref and the constructor all read from this one
		/// object, so the Java class name here must match the one in the Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/PIESettings", typeof (PIESettings));

		/// <summary>
		/// Gives the raw JNI class handle that every JNIEnv.GetMethodID call below uses to resolve
		/// method IDs. Because it comes from _members, the handle lives as long as the class stays
		/// loaded.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static _members rather than a per-instance object, so every
		/// PIESettings instance resolves members against the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the runtime type is a managed subclass.
		/// Calling this class's own implementation directly keeps a managed override from being
		/// re-entered through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared against GetType() in each accessor. Equality means the object is exactly
		/// PIESettings and can use normal virtual JNI dispatch; any subclass takes the nonvirtual
		/// branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer flag decides whether this peer takes
		/// ownership of the passed reference or leaves it for the caller to release.
		/// </summary>
		protected PIESettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/constructor[@name='PIESettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PIESettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already backs this peer, so creating a
			// second one would orphan it. This happens when Java itself constructs the object and
			// activates the managed side.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(PIESettings) lets a managed subclass get
			// an instance of its own Java counterpart. This is why the base constructor call above
			// passes a zero handle and leaves the Java side to be built here.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be attached before FinishCreateInstance runs, so that any Java
			// constructor code calling back into overridden members finds a live managed peer.
			// TransferLocalRef hands ownership of the local reference to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getException callback. It stays null until the
		/// handler method is first asked for it.
		/// </summary>
		static Delegate cb_getException;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Exception getter's Register attribute and reached through that
		/// name rather than by a direct C# call. It creates the wrapping delegate once and returns
		/// the same instance on every later request.
		/// </summary>
		static Delegate GetGetExceptionHandler ()
		{
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetException);
			return cb_getException;
		}

		/// <summary>
		/// Called from Java when getException is invoked on an object whose managed type overrides
		/// Exception. It maps the raw this-pointer back to the managed peer without taking
		/// ownership of the reference.
		/// </summary>
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter runs and its result is turned into a fresh local JNI reference
			// for Java to own. A null property value comes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setException callback, created on first request
		/// by the handler method below.
		/// </summary>
		static Delegate cb_setException_Lcom_draroro_securedatamobile_sdw_VPException_;
#pragma warning disable 0169
		static Delegate GetSetException_Lcom_draroro_securedatamobile_sdw_VPException_Handler ()
		{
			if (cb_setException_Lcom_draroro_securedatamobile_sdw_VPException_ == null)
				cb_setException_Lcom_draroro_securedatamobile_sdw_VPException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetException_Lcom_draroro_securedatamobile_sdw_VPException_);
			return cb_setException_Lcom_draroro_securedatamobile_sdw_VPException_;
		}

		/// <summary>
		/// Receives setException calls from Java for managed subclasses and forwards them to the
		/// Exception setter. Neither incoming reference is owned by this method, so both lookups
		/// use DoNotTransfer.
		/// </summary>
		static void n_SetException_Lcom_draroro_securedatamobile_sdw_VPException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument in its managed VPException peer, or yields null when Java
			// passed null, before it is handed to the property setter.
			global::Com.Draroro.Securedatamobile.Sdw.VPException exception = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.Exception = exception;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved JNI method IDs, one per bound Java method. Each stays zero until the
		/// first call that needs it, and once set it is reused for the life of the process.
		/// </summary>
		static IntPtr id_getException;
		static IntPtr id_setException_Lcom_draroro_securedatamobile_sdw_VPException_;
		static IntPtr id_getKeyId;
		static IntPtr id_setKeyId_J;
		static IntPtr id_getLeadingDigits;
		static IntPtr id_setLeadingDigits_I;
		static IntPtr id_getPANEncryptionKey;
		static IntPtr id_getPhase;
		static IntPtr id_setPhase_I;
		static IntPtr id_getStringEncryptionKey;
		static IntPtr id_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_;
		static IntPtr id_getTrailingDigits;
		static IntPtr id_setTrailingDigits_I;
		static IntPtr id_setEncryptionKey_arrayB;
		static IntPtr id_setPANKey;
		/// <summary>
		/// Reads and writes the exception held by the Java object. The value is kept in Java only,
		/// so the getter always returns whatever the Java side currently holds.
		/// </summary>
		public virtual unsafe global::Com.Draroro.Securedatamobile.Sdw.VPException Exception {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getException' and count(parameter)=0]"
			[Register ("getException", "()Lcom/draroro/securedatamobile/sdw/VPException;", "GetGetExceptionHandler")]
			get {
				// Resolves the method ID only on first use; later reads skip the lookup and use
				// the cached ID.
				if (id_getException == IntPtr.Zero)
					id_getException = JNIEnv.GetMethodID (class_ref, "getException", "()Lcom/draroro/securedatamobile/sdw/VPException;");
				try {

					// Exact type match uses a virtual call. A subclass instead calls the
					// PIESettings implementation nonvirtually, because a virtual call would be
					// routed back into the managed override that may itself be calling base.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPException> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getException), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.VPException> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getException), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setException' and count(parameter)=1 and parameter[1][@type='com.draroro.securedatamobile.sdw.VPException']]"
			[Register ("setException", "(Lcom/draroro/securedatamobile/sdw/VPException;)V", "GetSetException_Lcom_draroro_securedatamobile_sdw_VPException_Handler")]
			set {
				if (id_setException_Lcom_draroro_securedatamobile_sdw_VPException_ == IntPtr.Zero)
					id_setException_Lcom_draroro_securedatamobile_sdw_VPException_ = JNIEnv.GetMethodID (class_ref, "setException", "(Lcom/draroro/securedatamobile/sdw/VPException;)V");
				try {
					// A single-slot argument buffer on the stack. It is valid only for the
					// duration of this call, which is why it is filled and used inside the same
					// block.
					JValue* __args = stackalloc JValue [1];
					// Null is passed to Java as a zero handle. Otherwise the handle of the managed
					// VPException peer is sent without copying the object.
					__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) value).Handle);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setException_Lcom_draroro_securedatamobile_sdw_VPException_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setException_Lcom_draroro_securedatamobile_sdw_VPException_, __args);
				} finally {
					// Keeps the managed peer reachable until the JNI call has finished, so its
					// handle cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getKeyId callback. KeyId is a 64-bit value,
		/// matching the J in the JNI signature.
		/// </summary>
		static Delegate cb_getKeyId;
#pragma warning disable 0169
		static Delegate GetGetKeyIdHandler ()
		{
			if (cb_getKeyId == null)
				cb_getKeyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetKeyId);
			return cb_getKeyId;
		}

		/// <summary>
		/// Lets Java read KeyId from a managed override. The long return value crosses JNI as a
		/// primitive, so no reference handling is needed.
		/// </summary>
		static long n_GetKeyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyId;
		}
#pragma warning restore 0169

		static Delegate cb_setKeyId_J;
#pragma warning disable 0169
		static Delegate GetSetKeyId_JHandler ()
		{
			if (cb_setKeyId_J == null)
				cb_setKeyId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetKeyId_J);
			return cb_setKeyId_J;
		}

		/// <summary>
		/// Forwards a Java setKeyId call to the managed KeyId setter of the peer found for
		/// native__this.
		/// </summary>
		static void n_SetKeyId_J (IntPtr jnienv, IntPtr native__this, long keyId)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeyId = keyId;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 64-bit value held by the Java object. Getter and setter each call straight through to
		/// getKeyId and setKeyId, with no caching on the managed side.
		/// </summary>
		public virtual unsafe long KeyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getKeyId' and count(parameter)=0]"
			[Register ("getKeyId", "()J", "GetGetKeyIdHandler")]
			get {
				// Resolves the getKeyId ID with signature ()J once, on the first read.
				if (id_getKeyId == IntPtr.Zero)
					id_getKeyId = JNIEnv.GetMethodID (class_ref, "getKeyId", "()J");
				try {
					long __ret;
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getKeyId);
					else
						__ret = JNIEnv.CallNonvirtualLongMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getKeyId);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setKeyId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setKeyId", "(J)V", "GetSetKeyId_JHandler")]
			set {
				if (id_setKeyId_J == IntPtr.Zero)
					id_setKeyId_J = JNIEnv.GetMethodID (class_ref, "setKeyId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setKeyId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setKeyId_J, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getLeadingDigits;
#pragma warning disable 0169
		static Delegate GetGetLeadingDigitsHandler ()
		{
			if (cb_getLeadingDigits == null)
				cb_getLeadingDigits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeadingDigits);
			return cb_getLeadingDigits;
		}

		static int n_GetLeadingDigits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeadingDigits;
		}
#pragma warning restore 0169

		static Delegate cb_setLeadingDigits_I;
#pragma warning disable 0169
		static Delegate GetSetLeadingDigits_IHandler ()
		{
			if (cb_setLeadingDigits_I == null)
				cb_setLeadingDigits_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeadingDigits_I);
			return cb_setLeadingDigits_I;
		}

		static void n_SetLeadingDigits_I (IntPtr jnienv, IntPtr native__this, int leadingDigits)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeadingDigits = leadingDigits;
		}
#pragma warning restore 0169

		public virtual unsafe int LeadingDigits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getLeadingDigits' and count(parameter)=0]"
			[Register ("getLeadingDigits", "()I", "GetGetLeadingDigitsHandler")]
			get {
				if (id_getLeadingDigits == IntPtr.Zero)
					id_getLeadingDigits = JNIEnv.GetMethodID (class_ref, "getLeadingDigits", "()I");
				try {
					int __ret;
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getLeadingDigits);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getLeadingDigits);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setLeadingDigits' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLeadingDigits", "(I)V", "GetSetLeadingDigits_IHandler")]
			set {
				if (id_setLeadingDigits_I == IntPtr.Zero)
					id_setLeadingDigits_I = JNIEnv.GetMethodID (class_ref, "setLeadingDigits", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLeadingDigits_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setLeadingDigits_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPANEncryptionKey callback. There is no matching setter
		/// callback because this property is read-only.
		/// </summary>
		static Delegate cb_getPANEncryptionKey;
#pragma warning disable 0169
		static Delegate GetGetPANEncryptionKeyHandler ()
		{
			if (cb_getPANEncryptionKey == null)
				cb_getPANEncryptionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPANEncryptionKey);
			return cb_getPANEncryptionKey;
		}

		/// <summary>
		/// Lets Java read PANEncryptionKey from a managed override and returns the result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetPANEncryptionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PANEncryptionKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: no setter is bound, and the separate SetPANKey method below takes no
		/// arguments. Each read returns a managed wrapper around the SecretKeySpec the Java object
		/// currently holds, or null when it holds none.
		/// </summary>
		public virtual unsafe global::Javax.Crypto.Spec.SecretKeySpec PANEncryptionKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getPANEncryptionKey' and count(parameter)=0]"
			[Register ("getPANEncryptionKey", "()Ljavax/crypto/spec/SecretKeySpec;", "GetGetPANEncryptionKeyHandler")]
			get {
				// Resolves the getPANEncryptionKey method ID on the first read.
				if (id_getPANEncryptionKey == IntPtr.Zero)
					id_getPANEncryptionKey = JNIEnv.GetMethodID (class_ref, "getPANEncryptionKey", "()Ljavax/crypto/spec/SecretKeySpec;");
				try {

					// The Java call returns a local reference, and TransferLocalRef lets the
					// wrapper take it over so the reference is released along with the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Spec.SecretKeySpec> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPANEncryptionKey), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Spec.SecretKeySpec> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getPANEncryptionKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPhase callback, created when first requested.
		/// </summary>
		static Delegate cb_getPhase;
#pragma warning disable 0169
		static Delegate GetGetPhaseHandler ()
		{
			if (cb_getPhase == null)
				cb_getPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhase);
			return cb_getPhase;
		}

		static int n_GetPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Phase;
		}
#pragma warning restore 0169

		static Delegate cb_setPhase_I;
#pragma warning disable 0169
		static Delegate GetSetPhase_IHandler ()
		{
			if (cb_setPhase_I == null)
				cb_setPhase_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPhase_I);
			return cb_setPhase_I;
		}

		static void n_SetPhase_I (IntPtr jnienv, IntPtr native__this, int phase)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Phase = phase;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int held by the Java object, read through getPhase and written through setPhase. Any
		/// range checks on the value happen on the Java side.
		/// </summary>
		public virtual unsafe int Phase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getPhase' and count(parameter)=0]"
			[Register ("getPhase", "()I", "GetGetPhaseHandler")]
			get {
				if (id_getPhase == IntPtr.Zero)
					id_getPhase = JNIEnv.GetMethodID (class_ref, "getPhase", "()I");
				try {
					int __ret;
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPhase);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getPhase);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setPhase' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPhase", "(I)V", "GetSetPhase_IHandler")]
			set {
				if (id_setPhase_I == IntPtr.Zero)
					id_setPhase_I = JNIEnv.GetMethodID (class_ref, "setPhase", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPhase_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setPhase_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getStringEncryptionKey callback.
		/// </summary>
		static Delegate cb_getStringEncryptionKey;
#pragma warning disable 0169
		static Delegate GetGetStringEncryptionKeyHandler ()
		{
			if (cb_getStringEncryptionKey == null)
				cb_getStringEncryptionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStringEncryptionKey);
			return cb_getStringEncryptionKey;
		}

		static IntPtr n_GetStringEncryptionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StringEncryptionKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setStringEncryptionKey callback.
		/// </summary>
		static Delegate cb_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_;
#pragma warning disable 0169
		static Delegate GetSetStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_Handler ()
		{
			if (cb_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_ == null)
				cb_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_);
			return cb_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_;
		}

		/// <summary>
		/// Receives setStringEncryptionKey from Java for managed subclasses and passes the wrapped
		/// key to the managed StringEncryptionKey setter.
		/// </summary>
		static void n_SetStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is wrapped without taking ownership, because Java still owns the reference
			// it passed in.
			global::Javax.Crypto.Spec.SecretKeySpec encryptionKey = global::Java.Lang.Object.GetObject<global::Javax.Crypto.Spec.SecretKeySpec> (native_encryptionKey, JniHandleOwnership.DoNotTransfer);
			__this.StringEncryptionKey = encryptionKey;
		}
#pragma warning restore 0169

		/// <summary>
		/// A SecretKeySpec stored on the Java object. Unlike PANEncryptionKey it can be both read
		/// and assigned from C#.
		/// </summary>
		public virtual unsafe global::Javax.Crypto.Spec.SecretKeySpec StringEncryptionKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getStringEncryptionKey' and count(parameter)=0]"
			[Register ("getStringEncryptionKey", "()Ljavax/crypto/spec/SecretKeySpec;", "GetGetStringEncryptionKeyHandler")]
			get {
				if (id_getStringEncryptionKey == IntPtr.Zero)
					id_getStringEncryptionKey = JNIEnv.GetMethodID (class_ref, "getStringEncryptionKey", "()Ljavax/crypto/spec/SecretKeySpec;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Spec.SecretKeySpec> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStringEncryptionKey), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Spec.SecretKeySpec> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getStringEncryptionKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setStringEncryptionKey' and count(parameter)=1 and parameter[1][@type='javax.crypto.spec.SecretKeySpec']]"
			[Register ("setStringEncryptionKey", "(Ljavax/crypto/spec/SecretKeySpec;)V", "GetSetStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_Handler")]
			set {
				if (id_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_ == IntPtr.Zero)
					id_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_ = JNIEnv.GetMethodID (class_ref, "setStringEncryptionKey", "(Ljavax/crypto/spec/SecretKeySpec;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Null becomes a zero handle; otherwise the existing Java key object is passed
					// by reference.
					__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setStringEncryptionKey_Ljavax_crypto_spec_SecretKeySpec_, __args);
				} finally {
					// Keeps the key's managed peer reachable until Java has received the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTrailingDigits callback.
		/// </summary>
		static Delegate cb_getTrailingDigits;
#pragma warning disable 0169
		static Delegate GetGetTrailingDigitsHandler ()
		{
			if (cb_getTrailingDigits == null)
				cb_getTrailingDigits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrailingDigits);
			return cb_getTrailingDigits;
		}

		static int n_GetTrailingDigits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrailingDigits;
		}
#pragma warning restore 0169

		static Delegate cb_setTrailingDigits_I;
#pragma warning disable 0169
		static Delegate GetSetTrailingDigits_IHandler ()
		{
			if (cb_setTrailingDigits_I == null)
				cb_setTrailingDigits_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTrailingDigits_I);
			return cb_setTrailingDigits_I;
		}

		static void n_SetTrailingDigits_I (IntPtr jnienv, IntPtr native__this, int trailingDigits)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrailingDigits = trailingDigits;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int held by the Java object, read through getTrailingDigits and written through
		/// setTrailingDigits in the same way as LeadingDigits.
		/// </summary>
		public virtual unsafe int TrailingDigits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='getTrailingDigits' and count(parameter)=0]"
			[Register ("getTrailingDigits", "()I", "GetGetTrailingDigitsHandler")]
			get {
				if (id_getTrailingDigits == IntPtr.Zero)
					id_getTrailingDigits = JNIEnv.GetMethodID (class_ref, "getTrailingDigits", "()I");
				try {
					int __ret;
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTrailingDigits);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getTrailingDigits);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setTrailingDigits' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTrailingDigits", "(I)V", "GetSetTrailingDigits_IHandler")]
			set {
				if (id_setTrailingDigits_I == IntPtr.Zero)
					id_setTrailingDigits_I = JNIEnv.GetMethodID (class_ref, "setTrailingDigits", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setTrailingDigits_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setTrailingDigits_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the setEncryptionKey callback, which takes a byte array.
		/// </summary>
		static Delegate cb_setEncryptionKey_arrayB;
#pragma warning disable 0169
		static Delegate GetSetEncryptionKey_arrayBHandler ()
		{
			if (cb_setEncryptionKey_arrayB == null)
				cb_setEncryptionKey_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncryptionKey_arrayB);
			return cb_setEncryptionKey_arrayB;
		}

		/// <summary>
		/// Bridges a Java setEncryptionKey call into a managed override. Array contents are copied
		/// across in both directions around the call.
		/// </summary>
		static void n_SetEncryptionKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array, because a managed override
			// cannot read the Java array directly.
			byte[] encryptionKey = (byte[]) JNIEnv.GetArray (native_encryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed override, which may change the bytes in the array it receives.
			__this.SetEncryptionKey (encryptionKey);
			// Copies any changes the override made back into the Java array, so the Java caller
			// sees the same bytes afterwards. Nothing is copied when Java passed null.
			if (encryptionKey != null) {
				JNIEnv.CopyArray (encryptionKey, native_encryptionKey);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setEncryptionKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setEncryptionKey", "([B)V", "GetSetEncryptionKey_arrayBHandler")]
		public virtual unsafe void SetEncryptionKey (byte[] encryptionKey)
		{
			// Resolves the setEncryptionKey method ID, with signature ([B)V, on the first call.
			if (id_setEncryptionKey_arrayB == IntPtr.Zero)
				id_setEncryptionKey_arrayB = JNIEnv.GetMethodID (class_ref, "setEncryptionKey", "([B)V");
			// Creates a new Java byte array holding a copy of the managed bytes. Java receives
			// this copy, not the managed array itself.
			IntPtr native_encryptionKey = JNIEnv.NewArray (encryptionKey);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_encryptionKey);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setEncryptionKey_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setEncryptionKey_arrayB, __args);
			} finally {
				// The copy-back and cleanup run in finally, so they still happen if the Java call
				// throws. They are skipped when the caller passed null.
				if (encryptionKey != null) {
					// Copies the Java array back into the caller's array, so any change Java made
					// to the key bytes shows up in the managed array after the call returns.
					JNIEnv.CopyArray (native_encryptionKey, encryptionKey);
					// Frees the local reference created by NewArray. Without this, repeated calls
					// would keep filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_encryptionKey);
				}
				// Keeps the caller's array reachable until the copy-back above is done.
				global::System.GC.KeepAlive (encryptionKey);
			}
		}

		/// <summary>
		/// Cached delegate for the setPANKey callback, which takes no arguments besides the object
		/// itself.
		/// </summary>
		static Delegate cb_setPANKey;
#pragma warning disable 0169
		static Delegate GetSetPANKeyHandler ()
		{
			if (cb_setPANKey == null)
				cb_setPANKey = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetPANKey);
			return cb_setPANKey;
		}

		/// <summary>
		/// Forwards a Java setPANKey call to the managed SetPANKey of the peer found for
		/// native__this.
		/// </summary>
		static void n_SetPANKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draroro.Securedatamobile.Sdw.PIESettings __this = global::Java.Lang.Object.GetObject<global::Com.Draroro.Securedatamobile.Sdw.PIESettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPANKey ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='PIESettings']/method[@name='setPANKey' and count(parameter)=0]"
		[Register ("setPANKey", "()V", "GetSetPANKeyHandler")]
		public virtual unsafe void SetPANKey ()
		{
			// Resolves the no-argument setPANKey method ID, with signature ()V, on the first call.
			if (id_setPANKey == IntPtr.Zero)
				id_setPANKey = JNIEnv.GetMethodID (class_ref, "setPANKey", "()V");
			try {

				// A method with no parameters needs no JValue buffer and no KeepAlive; only the
				// virtual-or-nonvirtual choice remains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPANKey);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setPANKey);
			} finally {
			}
		}

	}
}
