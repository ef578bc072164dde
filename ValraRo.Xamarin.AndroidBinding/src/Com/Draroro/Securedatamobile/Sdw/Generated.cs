#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draroro.Securedatamobile.Sdw {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardExternalResult']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/VPProtectedCardExternalResult", DoNotGenerateAcw=true)]
	public partial class VPProtectedCardExternalResult : global::Com.Draroro.Securedatamobile.Sdw.VPProtectedCardEmbeddedResult {
		/// <summary>
		/// Holds the delegate for the getKeyID callback; it stays null until GetGetKeyIDHandler is
		/// first asked for it, and later requests reuse it.
		/// </summary>
		static System.Delegate? cb_getKeyID;
#pragma warning disable 0169
		/// <summary>
		/// Named only as a string in the Register attribute on the KeyID getter, so no C# code
		/// calls it; the runtime looks it up by that name when a managed subclass overrides KeyID.
		/// </summary>
		static System.Delegate GetGetKeyIDHandler ()
		{
			if (cb_getKeyID is null)
				cb_getKeyID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetKeyID);
			return cb_getKeyID;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is a reference to
		/// the Java object on which getKeyID was called.
		/// </summary>
		static long n_GetKeyID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the current JNI call, so the wrapper
			// must not take or delete it; the ! asserts that a wrapper is found.
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual KeyID, so a managed override supplies the value, and the long goes
			// back to Java unchanged as a jlong.
			return __this.KeyID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the key ID by calling the Java method getKeyID, whose signature ()J means no
		/// arguments and a long result.
		/// </summary>
		public virtual unsafe long KeyID {
			[global::Android.Runtime.Register ("getKeyID", "()J", "GetGetKeyIDHandler")]
			get {
				const string __id = "getKeyID.()J";
				// No arguments are passed, so the argument pointer is null and the 64-bit result
				// is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache for the getKeyIdAsHexString callback delegate, built on first request in the same
		/// way as cb_getKeyID.
		/// </summary>
		static Delegate? cb_getKeyIdAsHexString;
#pragma warning disable 0169
		static Delegate GetGetKeyIdAsHexStringHandler ()
		{
			if (cb_getKeyIdAsHexString is null)
				cb_getKeyIdAsHexString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyIdAsHexString);
			return cb_getKeyIdAsHexString;
		}

		/// <summary>
		/// The IntPtr result is a Java string reference, not a managed string, because JNI cannot
		/// return managed objects.
		/// </summary>
		static IntPtr n_GetKeyIdAsHexString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local Java string from the managed value; the reference is
			// handed back to Java as the return value.
			return JNIEnv.NewString (__this.KeyIdAsHexString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the Java getKeyIdAsHexString result and converts it to a managed string.
		/// </summary>
		public virtual unsafe string? KeyIdAsHexString {
			[global::Android.Runtime.Register ("getKeyIdAsHexString", "()Ljava/lang/String;", "GetGetKeyIdAsHexStringHandler")]
			get {
				const string __id = "getKeyIdAsHexString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the returned Java string and then release
				// the local reference that the call produced.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getPhase callback delegate, filled in the first time the handler is
		/// requested.
		/// </summary>
		static Delegate? cb_getPhase;
#pragma warning disable 0169
		static Delegate GetGetPhaseHandler ()
		{
			if (cb_getPhase is null)
				cb_getPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhase);
			return cb_getPhase;
		}

		/// <summary>
		/// Returns the phase to Java as a jint, taken from the virtual Phase property so an
		/// override is used.
		/// </summary>
		static int n_GetPhase (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Phase;
		}
#pragma warning restore 0169

		public virtual unsafe int Phase {
			[global::Android.Runtime.Register ("getPhase", "()I", "GetGetPhaseHandler")]
			get {
				const string __id = "getPhase.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_setKeyID_J;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on SetKeyID so a managed override of
		/// SetKeyID can receive Java calls to setKeyID.
		/// </summary>
		static Delegate GetSetKeyID_JHandler ()
		{
			if (cb_setKeyID_J is null)
				cb_setKeyID_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetKeyID_J);
			return cb_setKeyID_J;
		}

		/// <summary>
		/// The key arrives from Java as a plain jlong, so no conversion is needed before the
		/// managed setter sees it.
		/// </summary>
		static void n_SetKeyID_J (IntPtr jnienv, IntPtr native__this, long key)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SetKeyID, so a subclass override handles the value instead of the
			// Java implementation.
			__this.SetKeyID (key);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can set the key ID; (J)V means one long argument and no
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("setKeyID", "(J)V", "GetSetKeyID_JHandler")]
		protected virtual unsafe void SetKeyID (long key)
		{
			const string __id = "setKeyID.(J)V";
			// One argument slot on the stack; it lasts only for this call and needs no heap
			// allocation or cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (key);
			// Passes the slot to setKeyID on the Java object; any exception raised in Java
			// surfaces from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPhase_I;
#pragma warning disable 0169
		static Delegate GetSetPhase_IHandler ()
		{
			if (cb_setPhase_I is null)
				cb_setPhase_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPhase_I);
			return cb_setPhase_I;
		}

		/// <summary>
		/// Receives a jint from Java and hands it to the virtual SetPhase without conversion.
		/// </summary>
		static void n_SetPhase_I (IntPtr jnienv, IntPtr native__this, int p)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedCardExternalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPhase (p);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the phase through the Java setter setPhase with one int argument, signature (I)V.
		/// </summary>
		[global::Android.Runtime.Register ("setPhase", "(I)V", "GetSetPhase_IHandler")]
		protected virtual unsafe void SetPhase (int p)
		{
			const string __id = "setPhase.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Per-class lookup table bound to the Java class name; every __id string in this class has
		/// the form name.signature and is resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/VPProtectedCardExternalResult", typeof (VPProtectedCardExternalResult));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table so member lookups go to this Java class rather than to a base
		/// class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding; the base wrapper compares against it and
		/// ThresholdType to tell this class from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected VPProtectedCardExternalResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedCardExternalResult']/constructor[@name='VPProtectedCardExternalResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VPProtectedCardExternalResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type so that, for a managed subclass, the Java class
				// registered for that subclass is the one created.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new Java reference to this wrapper before construction finishes;
				// TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the no-argument ()V constructor, after the handle is
				// set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedResult']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/VPProtectedResult", DoNotGenerateAcw=true)]
	public abstract partial class VPProtectedResult : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the abstract base result class, keyed by its Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/VPProtectedResult", typeof (VPProtectedResult));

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
		/// Used when a Java reference of this class is wrapped, including by the invoker type
		/// below.
		/// </summary>
		protected VPProtectedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedResult']/constructor[@name='VPProtectedResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VPProtectedResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, for the same reason as in the
			// other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For an abstract class this path only runs through a managed subclass, so GetType
				// picks that subclass's Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/VPProtectedResult", DoNotGenerateAcw=true)]
	internal partial class VPProtectedResultInvoker : VPProtectedResult {

		/// <summary>
		/// Uses a plain JniPeerMembers bound to the same Java class name as VPProtectedResult, but
		/// with the invoker as its managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/draroro/securedatamobile/sdw/VPProtectedResult", typeof (VPProtectedResultInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gives the runtime a concrete type to create when it wraps a Java reference typed as the
		/// abstract VPProtectedResult, which it cannot create itself.
		/// </summary>
		public VPProtectedResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedStringResult']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/VPProtectedStringResult", DoNotGenerateAcw=true)]
	public partial class VPProtectedStringResult : global::Com.Draroro.Securedatamobile.Sdw.VPProtectedResult {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedStringResult']/field[@name='keyId']"
		[Register ("keyId")]
		protected long KeyId {
			// Reads the Java field keyId (J, a long) directly, without going through getKeyID or
			// any override of KeyID.
			get {
				const string __id = "keyId.J";

				// Field access through _members resolves keyId.J by name and type on the Java
				// class.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "keyId.J";

				// Writes the field directly, so no code in setKeyID or in a SetKeyID override
				// runs.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		static Delegate? cb_getCiphertext;
#pragma warning disable 0169
		static Delegate GetGetCiphertextHandler ()
		{
			if (cb_getCiphertext is null)
				cb_getCiphertext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCiphertext);
			return cb_getCiphertext;
		}

		/// <summary>
		/// Returns the managed ciphertext to Java as a new local Java string reference.
		/// </summary>
		static IntPtr n_GetCiphertext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ciphertext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the ciphertext from Java through getCiphertext and returns it as a managed string.
		/// </summary>
		public virtual unsafe string? Ciphertext {
			[global::Android.Runtime.Register ("getCiphertext", "()Ljava/lang/String;", "GetGetCiphertextHandler")]
			get {
				const string __id = "getCiphertext.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKeyID;
#pragma warning disable 0169
		static Delegate GetGetKeyIDHandler ()
		{
			if (cb_getKeyID is null)
				cb_getKeyID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetKeyID);
			return cb_getKeyID;
		}

		static long n_GetKeyID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.KeyID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the KeyId field property above, this calls the virtual getKeyID method, so an
		/// override in Java or in managed code can change the value.
		/// </summary>
		public virtual unsafe long KeyID {
			[global::Android.Runtime.Register ("getKeyID", "()J", "GetGetKeyIDHandler")]
			get {
				const string __id = "getKeyID.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getKeyIdAsHexString;
#pragma warning disable 0169
		static Delegate GetGetKeyIdAsHexStringHandler ()
		{
			if (cb_getKeyIdAsHexString is null)
				cb_getKeyIdAsHexString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyIdAsHexString);
			return cb_getKeyIdAsHexString;
		}

		static IntPtr n_GetKeyIdAsHexString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyIdAsHexString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same conversion as the card result's KeyIdAsHexString, but resolved through this class's
		/// own _members table.
		/// </summary>
		public virtual unsafe string? KeyIdAsHexString {
			[global::Android.Runtime.Register ("getKeyIdAsHexString", "()Ljava/lang/String;", "GetGetKeyIdAsHexStringHandler")]
			get {
				const string __id = "getKeyIdAsHexString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPhase;
#pragma warning disable 0169
		static Delegate GetGetPhaseHandler ()
		{
			if (cb_getPhase is null)
				cb_getPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhase);
			return cb_getPhase;
		}

		static int n_GetPhase (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Phase;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the phase through getPhase on this class's table, not through the base result
		/// class.
		/// </summary>
		public virtual unsafe int Phase {
			[global::Android.Runtime.Register ("getPhase", "()I", "GetGetPhaseHandler")]
			get {
				const string __id = "getPhase.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_setCiphertext_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCiphertext_Ljava_lang_String_Handler ()
		{
			if (cb_setCiphertext_Ljava_lang_String_ is null)
				cb_setCiphertext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCiphertext_Ljava_lang_String_);
			return cb_setCiphertext_Ljava_lang_String_;
		}

		/// <summary>
		/// native_s is a Java string reference passed in by the Java caller.
		/// </summary>
		static void n_SetCiphertext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the Java call frame;
			// GetString only reads it into a managed string.
			var s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
			__this.SetCiphertext (s);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setCiphertext", "(Ljava/lang/String;)V", "GetSetCiphertext_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetCiphertext (string? s)
		{
			const string __id = "setCiphertext.(Ljava/lang/String;)V";
			// Creates a local Java string reference that this method owns and must release.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				// The string reference is passed as the single argument to setCiphertext.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always deleted.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		static Delegate? cb_setKeyID_J;
#pragma warning disable 0169
		static Delegate GetSetKeyID_JHandler ()
		{
			if (cb_setKeyID_J is null)
				cb_setKeyID_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetKeyID_J);
			return cb_setKeyID_J;
		}

		static void n_SetKeyID_J (IntPtr jnienv, IntPtr native__this, long key)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetKeyID (key);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setKeyID", "(J)V", "GetSetKeyID_JHandler")]
		protected virtual unsafe void SetKeyID (long key)
		{
			const string __id = "setKeyID.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (key);
			// Calls setKeyID on the Java object with the key; this goes through the method, unlike
			// writing the KeyId field.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPhase_I;
#pragma warning disable 0169
		static Delegate GetSetPhase_IHandler ()
		{
			if (cb_setPhase_I is null)
				cb_setPhase_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPhase_I);
			return cb_setPhase_I;
		}

		static void n_SetPhase_I (IntPtr jnienv, IntPtr native__this, int p)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Draroro.Securedatamobile.Sdw.VPProtectedStringResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPhase (p);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setPhase", "(I)V", "GetSetPhase_IHandler")]
		protected virtual unsafe void SetPhase (int p)
		{
			const string __id = "setPhase.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p);
			// Passes the phase to the Java setPhase method as its one int argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lookup table for the string result class; the Ciphertext, KeyID, Phase and keyId field
		/// lookups all go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/VPProtectedStringResult", typeof (VPProtectedStringResult));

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
		/// Wraps an existing Java string result without creating a new Java object.
		/// </summary>
		protected VPProtectedStringResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw']/class[@name='VPProtectedStringResult']/constructor[@name='VPProtectedStringResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VPProtectedStringResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

namespace Com.Draroro.Securedatamobile.Sdw.Sample {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/sample/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.draroro.securedatamobile.sdw.sdwsample";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.1";

		/// <summary>
		/// Handle of the Java BuildConfig class; _members is declared below it, but as a static
		/// field it is set when the type initializes, before this getter can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for the BuildConfig Java class; the const values above are copied into the
		/// code of any assembly that uses them, so changing one requires rebuilding those callers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/BuildConfig", typeof (BuildConfig));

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
		/// Internal, so only code in this assembly can wrap an existing Java BuildConfig reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns when the wrapper is already attached to a Java object; otherwise the ()V
			// constructor creates one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
