/*
 * Wraps a Java card-metadata object so that managed code can read and write its fields through
 * JNI, and lets managed subclasses override those accessors so that Java callers reach the
 * override. Each Java getter and setter pair appears as one virtual property, and its accessors
 * call the Java method by name and signature through the shared _members table. Each accessor also
 * has a cached delegate, a handler that builds it, and a static n_ callback that Java invokes; the
 * callback finds the managed peer and goes through the property, so any override runs. Object and
 * string values cross the boundary as JNI local references, which each path takes over, frees, or
 * keeps alive until the call returns, and null maps to a zero handle in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='MetaCardData']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/models/MetaCardData", DoNotGenerateAcw=true)]
	public class MetaCardData : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// One table per Java class, keyed by the JNI class name, resolves and caches the class and
		/// method IDs that every accessor below invokes through. The name must match the Java class
		/// exactly, or resolving the class fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/MetaCardData", typeof (MetaCardData));

		/// <summary>
		/// Gives the raw JNI class handle held by the shared table; it does no lookup of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object so that its own JNI calls use the
		/// same class and method cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to the base Java.Lang.Object as the Java class this binding declares. Both
		/// threshold values come from _members, so they always agree with it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the table, which is this class even when the instance
		/// is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists, such as a value
		/// returned from a getter. transfer says whether this wrapper takes over the incoming
		/// reference or leaves it with the caller.
		/// </summary>
		protected MetaCardData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java no-argument constructor. base receives a zero handle, so no Java
		/// object exists until the steps below create one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MetaCardData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This name-and-signature key is used for the constructor lookup in _members. The same
			// text goes to both create calls so that they resolve the same Java constructor.
			const string __id = "()V";

			// A handle is already present when the object is being activated from the Java side
			// and the Java instance exists. Creating a second Java object here would leave the
			// first one without a peer, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type rather than this class, so a
			// managed subclass gets an instance of its own Java class. The Java constructor has
			// not run yet at this point.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new reference is local. TransferLocalRef lets the peer take it over and replace
			// it with its own longer-lived reference, so nothing else may delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. It must come
			// after SetHandle because it works through this peer's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that serves Java calls to getBrand on an overriding subclass; it
		/// stays null until the handler first runs.
		/// </summary>
		static Delegate? cb_getBrand;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler by the name given in the getter's Register attribute, not
		/// by a direct call, which is why unused-member warnings are silenced around it. It builds
		/// the delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetBrandHandler ()
		{
			// JNINativeWrapper wraps the callback so that a managed exception thrown inside it is
			// caught at the JNI boundary instead of escaping into native frames.
			if (cb_getBrand == null)
				cb_getBrand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrand);
			return cb_getBrand;
		}

		/// <summary>
		/// Java calls this when getBrand is invoked on an object whose managed type overrides
		/// Brand. native__this is borrowed, so DoNotTransfer leaves it for Java to release.
		/// </summary>
		static IntPtr n_GetBrand (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the override. The result goes back as a new local
			// reference, or as a zero handle when Brand is null, and Java owns that reference
			// after the return.
			return JNIEnv.ToLocalJniHandle (__this.Brand);
		}
#pragma warning restore 0169

		static Delegate? cb_setBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter handler, and the setter's Register attribute names it.
		/// </summary>
		static Delegate GetSetBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_Handler ()
		{
			if (cb_setBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_ == null)
				cb_setBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_);
			return cb_setBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_;
		}

		/// <summary>
		/// Both handles are borrowed from the calling Java frame. DoNotTransfer wraps them without
		/// taking ownership, and a zero native_brand becomes a null brand.
		/// </summary>
		static void n_SetBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brand)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var brand = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardBrandType> (native_brand, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property is what lets a subclass override observe a
			// set made from Java.
			__this.Brand = brand;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java getBrand and setBrand methods; null in either direction means no brand
		/// object.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.OnlinePayments.Models.CardBrandType? Brand {
			[global::Android.Runtime.Register ("getBrand", "()Lcom/mitavel/OnlinePayments/models/CardBrandType;", "GetGetBrandHandler")]
			get {
				// Key used to find and cache the Java method ID. The name and signature must match
				// the Java declaration exactly.
				const string __id = "getBrand.()Lcom/mitavel/OnlinePayments/models/CardBrandType;";

				// Uses normal virtual dispatch when this object is exactly this type, and a
				// non-virtual Java call when it is a managed subclass. An override that calls base
				// therefore reaches the Java code instead of recursing into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the local reference Java returned, so it is released here. A zero
				// handle yields null, and an existing managed peer for the same Java object may be
				// returned instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBrand", "(Lcom/mitavel/OnlinePayments/models/CardBrandType;)V", "GetSetBrand_Lcom_mitavel_OnlinePayments_models_CardBrandType_Handler")]
			set {
				const string __id = "setBrand.(Lcom/mitavel/OnlinePayments/models/CardBrandType;)V";

				// Holds one argument on the stack for the duration of the call, which is why the
				// property is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle, which Java sees as null. Otherwise the wrapper's
				// own handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns, so its peer cannot be
				// collected and its handle released while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getCardBrandResId;
#pragma warning disable 0169
		static Delegate GetGetCardBrandResIdHandler ()
		{
			if (cb_getCardBrandResId == null)
				cb_getCardBrandResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardBrandResId);
			return cb_getCardBrandResId;
		}

		/// <summary>
		/// Unlike the object accessors, an int goes back to Java by value, so there is no reference
		/// to create or free.
		/// </summary>
		static int n_GetCardBrandResId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CardBrandResId;
		}
#pragma warning restore 0169

		static Delegate? cb_setCardBrandResId_I;
#pragma warning disable 0169
		static Delegate GetSetCardBrandResId_IHandler ()
		{
			if (cb_setCardBrandResId_I == null)
				cb_setCardBrandResId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCardBrandResId_I);
			return cb_setCardBrandResId_I;
		}

		/// <summary>
		/// cardbrandImage is the plain int Java passed. It is stored through the virtual property
		/// so that a subclass override sees it.
		/// </summary>
		static void n_SetCardBrandResId_I (IntPtr jnienv, IntPtr native__this, int cardbrandImage)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CardBrandResId = cardbrandImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive int on the Java side, so unlike the Boolean properties it cannot be null.
		/// </summary>
		public virtual unsafe int CardBrandResId {
			[global::Android.Runtime.Register ("getCardBrandResId", "()I", "GetGetCardBrandResIdHandler")]
			get {
				const string __id = "getCardBrandResId.()I";

				// The value-type result is returned as is; there is no handle to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCardBrandResId", "(I)V", "GetSetCardBrandResId_IHandler")]
			set {
				const string __id = "setCardBrandResId.(I)V";

				var __args = stackalloc JniArgumentValue [1];
				// Passed by value. No GC.KeepAlive is needed because no managed object backs the
				// argument.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCardDescription;
#pragma warning disable 0169
		static Delegate GetGetCardDescriptionHandler ()
		{
			if (cb_getCardDescription == null)
				cb_getCardDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardDescription);
			return cb_getCardDescription;
		}

		static IntPtr n_GetCardDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new local Java string, or a zero handle for null;
			// Java owns that reference after the return.
			return JNIEnv.NewString (__this.CardDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setCardDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCardDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setCardDescription_Ljava_lang_String_ == null)
				cb_setCardDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardDescription_Ljava_lang_String_);
			return cb_setCardDescription_Ljava_lang_String_;
		}

		static void n_SetCardDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardDescription)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string without releasing it, because Java still owns the incoming
			// reference; a zero handle gives null.
			var cardDescription = JNIEnv.GetString (native_cardDescription, JniHandleOwnership.DoNotTransfer);
			__this.CardDescription = cardDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// String values cross as Java strings, and each direction copies the text instead of
		/// sharing an object.
		/// </summary>
		public virtual unsafe string? CardDescription {
			[global::Android.Runtime.Register ("getCardDescription", "()Ljava/lang/String;", "GetGetCardDescriptionHandler")]
			get {
				const string __id = "getCardDescription.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference; a null Java
				// string becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCardDescription", "(Ljava/lang/String;)V", "GetSetCardDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardDescription.(Ljava/lang/String;)V";

				// Creates a local Java string for the argument, or zero when value is null. It
				// must be freed here because the reference never leaves this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so repeated failing sets do not fill
					// the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getCardReferenceId;
#pragma warning disable 0169
		static Delegate GetGetCardReferenceIdHandler ()
		{
			if (cb_getCardReferenceId == null)
				cb_getCardReferenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardReferenceId);
			return cb_getCardReferenceId;
		}

		static IntPtr n_GetCardReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for CardDescription: a new local Java string, or zero for null,
			// which Java then owns.
			return JNIEnv.NewString (__this.CardReferenceId);
		}
#pragma warning restore 0169

		static Delegate? cb_setCardReferenceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCardReferenceId_Ljava_lang_String_Handler ()
		{
			if (cb_setCardReferenceId_Ljava_lang_String_ == null)
				cb_setCardReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardReferenceId_Ljava_lang_String_);
			return cb_setCardReferenceId_Ljava_lang_String_;
		}

		static void n_SetCardReferenceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardReferenceId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed incoming string is read without being released.
			var cardReferenceId = JNIEnv.GetString (native_cardReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.CardReferenceId = cardReferenceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same string rules as CardDescription on both the get and the set paths.
		/// </summary>
		public virtual unsafe string? CardReferenceId {
			[global::Android.Runtime.Register ("getCardReferenceId", "()Ljava/lang/String;", "GetGetCardReferenceIdHandler")]
			get {
				const string __id = "getCardReferenceId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Frees the returned local reference after copying the text out.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCardReferenceId", "(Ljava/lang/String;)V", "GetSetCardReferenceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardReferenceId.(Ljava/lang/String;)V";

				// The local string, zero for null, lives only for this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument even when the Java call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getFsa;
#pragma warning disable 0169
		static Delegate GetGetFsaHandler ()
		{
			if (cb_getFsa == null)
				cb_getFsa = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFsa);
			return cb_getFsa;
		}

		static IntPtr n_GetFsa (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boxed Java Boolean goes back as a new local reference, or zero when Fsa is null.
			return JNIEnv.ToLocalJniHandle (__this.Fsa);
		}
#pragma warning restore 0169

		static Delegate? cb_setFsa_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetFsa_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setFsa_Ljava_lang_Boolean_ == null)
				cb_setFsa_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFsa_Ljava_lang_Boolean_);
			return cb_setFsa_Ljava_lang_Boolean_;
		}

		static void n_SetFsa_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fsa)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Boolean without taking ownership; zero becomes null.
			var fsa = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_fsa, JniHandleOwnership.DoNotTransfer);
			__this.Fsa = fsa;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java Boolean object rather than a primitive, so it carries three states: true, false
		/// and null. Callers must handle null separately from false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? Fsa {
			[global::Android.Runtime.Register ("getFsa", "()Ljava/lang/Boolean;", "GetGetFsaHandler")]
			get {
				const string __id = "getFsa.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference; a null Java Boolean gives null, not
				// false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFsa", "(Ljava/lang/Boolean;)V", "GetSetFsa_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setFsa.(Ljava/lang/Boolean;)V";

				var __args = stackalloc JniArgumentValue [1];
				// Null clears the value on the Java side by passing a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Boolean wrapper alive until Java has finished with its handle.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getIsDefault;
#pragma warning disable 0169
		static Delegate GetGetIsDefaultHandler ()
		{
			if (cb_getIsDefault == null)
				cb_getIsDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsDefault);
			return cb_getIsDefault;
		}

		static IntPtr n_GetIsDefault (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same boxed-Boolean return path as Fsa.
			return JNIEnv.ToLocalJniHandle (__this.IsDefault);
		}
#pragma warning restore 0169

		static Delegate? cb_setIsDefault_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsDefault_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsDefault_Ljava_lang_Boolean_ == null)
				cb_setIsDefault_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsDefault_Ljava_lang_Boolean_);
			return cb_setIsDefault_Ljava_lang_Boolean_;
		}

		static void n_SetIsDefault_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isDefault)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handle, and zero stores null.
			var isDefault = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_isDefault, JniHandleOwnership.DoNotTransfer);
			__this.IsDefault = isDefault;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state Java Boolean, like Fsa: true, false or null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? IsDefault {
			[global::Android.Runtime.Register ("getIsDefault", "()Ljava/lang/Boolean;", "GetGetIsDefaultHandler")]
			get {
				const string __id = "getIsDefault.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Owns and releases the returned reference; null stays null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIsDefault", "(Ljava/lang/Boolean;)V", "GetSetIsDefault_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setIsDefault.(Ljava/lang/Boolean;)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive across the Java call.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getIsExpired;
#pragma warning disable 0169
		static Delegate GetGetIsExpiredHandler ()
		{
			if (cb_getIsExpired == null)
				cb_getIsExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsExpired);
			return cb_getIsExpired;
		}

		static IntPtr n_GetIsExpired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, or zero when IsExpired is null.
			return JNIEnv.ToLocalJniHandle (__this.IsExpired);
		}
#pragma warning restore 0169

		static Delegate? cb_setIsExpired_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsExpired_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsExpired_Ljava_lang_Boolean_ == null)
				cb_setIsExpired_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsExpired_Ljava_lang_Boolean_);
			return cb_setIsExpired_Ljava_lang_Boolean_;
		}

		static void n_SetIsExpired_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isExpired)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed argument without owning it.
			var isExpired = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_isExpired, JniHandleOwnership.DoNotTransfer);
			__this.IsExpired = isExpired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state Java Boolean; null is distinct from false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? IsExpired {
			[global::Android.Runtime.Register ("getIsExpired", "()Ljava/lang/Boolean;", "GetGetIsExpiredHandler")]
			get {
				const string __id = "getIsExpired.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference, and a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIsExpired", "(Ljava/lang/Boolean;)V", "GetSetIsExpired_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setIsExpired.(Ljava/lang/Boolean;)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive until setIsExpired returns.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getIsLastAdded;
#pragma warning disable 0169
		static Delegate GetGetIsLastAddedHandler ()
		{
			if (cb_getIsLastAdded == null)
				cb_getIsLastAdded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsLastAdded);
			return cb_getIsLastAdded;
		}

		static IntPtr n_GetIsLastAdded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same boxed-Boolean return path; zero means null.
			return JNIEnv.ToLocalJniHandle (__this.IsLastAdded);
		}
#pragma warning restore 0169

		static Delegate? cb_setIsLastAdded_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsLastAdded_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsLastAdded_Ljava_lang_Boolean_ == null)
				cb_setIsLastAdded_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsLastAdded_Ljava_lang_Boolean_);
			return cb_setIsLastAdded_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// native_lastCardSaved is the Boolean handle Java passed to setIsLastAdded. It is
		/// borrowed, and zero stores null.
		/// </summary>
		static void n_SetIsLastAdded_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastCardSaved)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var lastCardSaved = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_lastCardSaved, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so that an override of IsLastAdded runs.
			__this.IsLastAdded = lastCardSaved;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state Java Boolean, bound to getIsLastAdded and setIsLastAdded.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? IsLastAdded {
			[global::Android.Runtime.Register ("getIsLastAdded", "()Ljava/lang/Boolean;", "GetGetIsLastAddedHandler")]
			get {
				const string __id = "getIsLastAdded.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Owns the returned reference and releases it here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIsLastAdded", "(Ljava/lang/Boolean;)V", "GetSetIsLastAdded_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setIsLastAdded.(Ljava/lang/Boolean;)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive until the Java call completes.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getLastFour;
#pragma warning disable 0169
		static Delegate GetGetLastFourHandler ()
		{
			if (cb_getLastFour == null)
				cb_getLastFour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastFour);
			return cb_getLastFour;
		}

		static IntPtr n_GetLastFour (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local Java string goes back, or zero for a null LastFour.
			return JNIEnv.NewString (__this.LastFour);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastFour_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastFour_Ljava_lang_String_Handler ()
		{
			if (cb_setLastFour_Ljava_lang_String_ == null)
				cb_setLastFour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastFour_Ljava_lang_String_);
			return cb_setLastFour_Ljava_lang_String_;
		}

		static void n_SetLastFour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastFour)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed string without releasing it.
			var lastFour = JNIEnv.GetString (native_lastFour, JniHandleOwnership.DoNotTransfer);
			__this.LastFour = lastFour;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain string property. Nothing here checks its length or content; the value passes
		/// through unchanged in both directions.
		/// </summary>
		public virtual unsafe string? LastFour {
			[global::Android.Runtime.Register ("getLastFour", "()Ljava/lang/String;", "GetGetLastFourHandler")]
			get {
				const string __id = "getLastFour.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the text and frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLastFour", "(Ljava/lang/String;)V", "GetSetLastFour_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLastFour.(Ljava/lang/String;)V";

				// The argument string, zero for null, is local to this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released whether or not setLastFour throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getRequiresValidation;
#pragma warning disable 0169
		static Delegate GetGetRequiresValidationHandler ()
		{
			if (cb_getRequiresValidation == null)
				cb_getRequiresValidation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiresValidation);
			return cb_getRequiresValidation;
		}

		static IntPtr n_GetRequiresValidation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same boxed-Boolean return path as the other flags.
			return JNIEnv.ToLocalJniHandle (__this.RequiresValidation);
		}
#pragma warning restore 0169

		static Delegate? cb_setRequiresValidation_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetRequiresValidation_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRequiresValidation_Ljava_lang_Boolean_ == null)
				cb_setRequiresValidation_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequiresValidation_Ljava_lang_Boolean_);
			return cb_setRequiresValidation_Ljava_lang_Boolean_;
		}

		static void n_SetRequiresValidation_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requiresValidation)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.MetaCardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handle, and zero becomes null.
			var requiresValidation = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_requiresValidation, JniHandleOwnership.DoNotTransfer);
			__this.RequiresValidation = requiresValidation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-state Java Boolean; null means no value was set, which is distinct from false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? RequiresValidation {
			[global::Android.Runtime.Register ("getRequiresValidation", "()Ljava/lang/Boolean;", "GetGetRequiresValidationHandler")]
			get {
				const string __id = "getRequiresValidation.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over and releases the returned reference; null stays null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRequiresValidation", "(Ljava/lang/Boolean;)V", "GetSetRequiresValidation_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setRequiresValidation.(Ljava/lang/Boolean;)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until setRequiresValidation returns.
				GC.KeepAlive (value);
			}
		}
	}
}
