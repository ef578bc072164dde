/*
 * Exposes one Java payment service object to C#: each public member turns its managed arguments
 * into JNI values, calls the Java method with the matching name and signature through _members,
 * and turns any result back into a managed object. Apart from the property getters and
 * GetmExpiration, every operation is void and takes a callback interface object, so the only route
 * back that these calls offer is that callback, which Java may invoke later. Callers reach the
 * shared Java object through the static Instance getter, and ClearInstance forwards to the static
 * Java clearInstance method. For each overridable member the class pairs a lazily built delegate
 * field, a handler getter named in the member's Register attribute, and a static n_ entry point
 * that Java calls when a managed subclass overrides that member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Mitavel.Interfaces;
using Com.Mitavel.OnlinePayments.Config;
using Com.Mitavel.OnlinePayments.Interfaces;
using Com.Mitavel.OnlinePayments.Models;

namespace Com.Mitavel.Core.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']"
	[global::Android.Runtime.Register ("com/mitavel/core/services/PaymentContext", DoNotGenerateAcw=true)]
	public class PaymentContext : global::Java.Lang.Object {
		/// <summary>
		/// PaymentContext is a managed view over the Java class
		/// com/mitavel/core/services/PaymentContext. Each Java method gets a wrapper that calls into
		/// Java. Each overridable method also gets a static handler, so Java can call back into a
		/// managed subclass. _members resolves that Java class and caches method IDs keyed by the
		/// __id strings below. Its class name must match the Register attribute on the class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/services/PaymentContext", typeof (PaymentContext));

		/// <summary>
		/// Gives other code in this assembly the JNI class handle that _members already holds for
		/// the peer type, so no separate class lookup is made; the handle is read fresh from
		/// _members on every access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static member table, so inherited Java.Lang.Object machinery resolves
		/// method IDs against this Java class rather than against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle for this binding. Together with ThresholdType it identifies the
		/// exact bound type, so the runtime can tell an instance of this class from an instance of
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same class pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// javaReference or only borrows it. No Java object is created here, and this is the only
		/// constructor, so instances come from Instance or from objects that Java hands over.
		/// </summary>
		protected PaymentContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate Java invokes for an overriding Context getter; it stays null until
		/// the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Context names this getter as a string, and the runtime finds
		/// it by that name when it registers native methods for a subclass; renaming it alone
		/// breaks the override hookup. It builds the delegate on the first call and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			// CreateDelegate wraps n_GetContext with exception handling, so a managed exception
			// thrown inside an override is handled at the JNI boundary instead of unwinding
			// through Java frames.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point from Java for getContext on a managed subclass: jnienv is the calling
		/// thread's JNI environment, and native__this is the Java object whose overridden method is
		/// running.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller's frame. The lookup
			// gives the managed peer, so the virtual Context read below reaches the subclass
			// override and not this wrapper.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference that Java receives as the return value;
			// a null Context from the override becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Android Context from Java on every access. Nothing is cached on the managed
		/// side, so each read crosses JNI and builds or finds a wrapper.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. _members uses it
				// to look up and cache the method ID, so it must match the Register attribute
				// exactly or the lookup fails at run time.
				const string __id = "getContext.()Landroid/content/Context;";
				// A null argument pointer matches the empty parameter list. On an instance of this
				// exact class the call is dispatched virtually; when a subclass override reaches
				// it through base, it targets this class's Java implementation so that control
				// does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference
				// produced by the call, so no DeleteLocalRef is needed here; a Java null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls the Java class's static getInstance. The returned wrapper is the
		/// receiver that callers use for every instance member of this class.
		/// </summary>
		public static unsafe global::Com.Mitavel.Core.Services.PaymentContext Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/mitavel/core/services/PaymentContext;", "GetGetInstanceHandler")]
			get {
				// Static methods are keyed the same way as instance ones, by name plus signature;
				// the return type in the signature is this same Java class.
				const string __id = "getInstance.()Lcom/mitavel/core/services/PaymentContext;";
				// StaticMethods resolves the ID against the class itself, so no receiver is
				// passed, and the null argument pointer matches the empty parameter list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The wrapper takes ownership of the returned local reference. GetObject may
				// return a wrapper already registered for that Java object, so repeated reads can
				// yield the same managed instance; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Services.PaymentContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for an overriding LifecycleType getter; it is filled on the first
		/// handler request and never cleared.
		/// </summary>
		static Delegate cb_getLifecycleType;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on LifecycleType; it must keep returning a
		/// delegate whose shape matches the Func built below.
		/// </summary>
		static Delegate GetGetLifecycleTypeHandler ()
		{
			// Func of env and this returning a handle: the getter has no Java parameters, so only
			// these two JNI slots plus the result appear.
			if (cb_getLifecycleType == null)
				cb_getLifecycleType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLifecycleType);
			return cb_getLifecycleType;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides getLifecycleType; it routes the call
		/// into the managed property.
		/// </summary>
		static IntPtr n_GetLifecycleType (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver reference without taking ownership, since Java releases it when
			// this native frame returns.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's LifecycleType is returned to Java as a fresh local reference, or as a
			// Java null if the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.LifecycleType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java LifecycleType object; Configure takes the same type as its third
		/// argument, so a value read here can be passed straight back there.
		/// </summary>
		public virtual unsafe global::Com.Mitavel.OnlinePayments.Config.LifecycleType LifecycleType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getLifecycleType' and count(parameter)=0]"
			[Register ("getLifecycleType", "()Lcom/mitavel/OnlinePayments/config/LifecycleType;", "GetGetLifecycleTypeHandler")]
			get {
				// The signature names the return class with its package path, so the key stays
				// unique even if another getter shares the name.
				const string __id = "getLifecycleType.()Lcom/mitavel/OnlinePayments/config/LifecycleType;";
				// Virtual object call with no arguments. Any Java exception thrown by the method
				// surfaces here as a managed exception rather than a null result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result and adopts its local reference; no separate cleanup step is
				// needed after the read.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Config.LifecycleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding Local getter, shared by all instances because it is
		/// static.
		/// </summary>
		static Delegate cb_getLocal;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced by the third argument of the Register attribute on Local.
		/// </summary>
		static Delegate GetGetLocalHandler ()
		{
			// Built once; later calls skip creation and reuse the cached delegate.
			if (cb_getLocal == null)
				cb_getLocal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocal);
			return cb_getLocal;
		}

		/// <summary>
		/// Java-facing callback for getLocal; it runs on the Java thread that made the call, with
		/// that thread's jnienv.
		/// </summary>
		static IntPtr n_GetLocal (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object paired with the Java receiver so the overridden Local
			// getter can run.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Locale from the override is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Local);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a java.util.Locale wrapper from Java on every access; nothing is converted to a
		/// .NET CultureInfo here.
		/// </summary>
		public virtual unsafe global::Java.Util.Locale Local {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getLocal' and count(parameter)=0]"
			[Register ("getLocal", "()Ljava/util/Locale;", "GetGetLocalHandler")]
			get {
				// Java method name and signature; the return type is java/util/Locale.
				const string __id = "getLocal.()Ljava/util/Locale;";
				// No arguments, so no stack buffer is allocated for this call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts the returned local reference into a Locale wrapper, or gives null for a
				// Java null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding LocalPrefixes getter.
		/// </summary>
		static Delegate cb_getLocalPrefixes;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on LocalPrefixes; the runtime calls it when binding an
		/// override.
		/// </summary>
		static Delegate GetGetLocalPrefixesHandler ()
		{
			// Same env, this and result shape as the other getters; the list conversion happens
			// inside n_GetLocalPrefixes, not in the delegate.
			if (cb_getLocalPrefixes == null)
				cb_getLocalPrefixes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalPrefixes);
			return cb_getLocalPrefixes;
		}

		/// <summary>
		/// Java entry point for getLocalPrefixes on a managed subclass; it must return a handle
		/// that Java can use as an ArrayList.
		/// </summary>
		static IntPtr n_GetLocalPrefixes (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer of the Java receiver without taking over its reference.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<CardSchema>.ToLocalJniHandle turns the IList from the override into a Java
			// list handle for the return value; because Java declares ArrayList, the object handed
			// back must satisfy that type on the Java side.
			return global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.CardSchema>.ToLocalJniHandle (__this.LocalPrefixes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java ArrayList as an IList&lt;CardSchema&gt;. The list is wrapped rather
		/// than copied into a .NET collection, so reading elements goes through JNI.
		/// </summary>
		public virtual unsafe IList<global::Com.Mitavel.Core.Models.CardSchema> LocalPrefixes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getLocalPrefixes' and count(parameter)=0]"
			[Register ("getLocalPrefixes", "()Ljava/util/ArrayList;", "GetGetLocalPrefixesHandler")]
			get {
				// The declared return type is ArrayList, not List, so the key must spell
				// java/util/ArrayList to match the Java method.
				const string __id = "getLocalPrefixes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle adopts the local reference and wraps it as a JavaList of
				// CardSchema; a Java null gives null.
				return global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.CardSchema>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for an overriding LocalizedResource getter.
		/// </summary>
		static Delegate cb_getLocalizedResource;
#pragma warning disable 0169
		/// <summary>
		/// The runtime locates this by the name given in the Register attribute on
		/// LocalizedResource.
		/// </summary>
		static Delegate GetGetLocalizedResourceHandler ()
		{
			// Creates the wrapped delegate only on the first request.
			if (cb_getLocalizedResource == null)
				cb_getLocalizedResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalizedResource);
			return cb_getLocalizedResource;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides getLocalizedResource.
		/// </summary>
		static IntPtr n_GetLocalizedResource (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed peer; the reference stays owned by Java.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Android Resources object from the override as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LocalizedResource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads an Android Resources object from Java on each access; the managed side keeps no
		/// copy between reads.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.Resources LocalizedResource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getLocalizedResource' and count(parameter)=0]"
			[Register ("getLocalizedResource", "()Landroid/content/res/Resources;", "GetGetLocalizedResourceHandler")]
			get {
				// Name plus signature; the return type is android/content/res/Resources.
				const string __id = "getLocalizedResource.()Landroid/content/res/Resources;";
				// Parameterless virtual call on this instance's Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Resources result and adopts its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding SessionID getter.
		/// </summary>
		static Delegate cb_getSessionID;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SessionID.
		/// </summary>
		static Delegate GetGetSessionIDHandler ()
		{
			// Func of env and this returning a handle; the string is carried as a Java object
			// reference.
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionID);
			return cb_getSessionID;
		}

		/// <summary>
		/// Java entry point for getSessionID; the override's .NET string must come back as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without owning the receiver reference.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the override's value, and Java receives it as
			// the return value.
			return JNIEnv.NewString (__this.SessionID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the session ID string from Java on every read; nothing is stored in the managed
		/// object.
		/// </summary>
		public virtual unsafe string SessionID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getSessionID' and count(parameter)=0]"
			[Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler")]
			get {
				// Key for a no-argument method returning java/lang/String.
				const string __id = "getSessionID.()Ljava/lang/String;";
				// The result comes back as a raw Java string reference that still needs
				// converting.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a .NET string and, because of
				// TransferLocalRef, releases the local reference; a Java null maps to null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding Version getter.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on Version.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			// Built once, with the same delegate shape as the SessionID handler, since both return
			// a string.
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides getVersion.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver lookup, with DoNotTransfer as in every n_ method in this class.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the override's string into a Java string for the return value.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the version string from Java on every access.
		/// </summary>
		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// Key for getVersion, returning java/lang/String.
				const string __id = "getVersion.()Ljava/lang/String;";
				// Virtual call with no arguments; the result is a Java string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the result into a .NET string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name spells out the JNI parameter types so it stays distinct from the other
		/// handler fields; Z is the JNI code for the Java boolean isFirstCard.
		/// </summary>
		static Delegate cb_AddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on AddCardandCheckout; the long name ties
		/// it to this exact parameter list.
		/// </summary>
		static Delegate GetAddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler ()
		{
			// The delegate shape is env, this, then one slot per Java parameter in order: string
			// handle, bool, request handle, callback handle. It must line up with the signature,
			// or the arguments are read into the wrong slots.
			if (cb_AddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ == null)
				cb_AddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_);
			return cb_AddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
		}

		/// <summary>
		/// Invoked from Java when a managed subclass overrides AddCardandCheckout; it converts each
		/// JNI argument to its managed form before making the virtual call.
		/// </summary>
		static void n_AddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionid, bool isFirstCard, IntPtr native_checkoutRequest, IntPtr native_intentToPayCallback)
		{
			// The receiver is only borrowed, since Java keeps ownership of every reference passed
			// into this frame.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the session ID text while leaving the reference to the Java caller.
			var sessionid = JNIEnv.GetString (native_sessionid, JniHandleOwnership.DoNotTransfer);
			// The request handle becomes a CheckoutRequest wrapper, or null for a Java null.
			var checkoutRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest> (native_checkoutRequest, JniHandleOwnership.DoNotTransfer);
			// Interface-typed parameters also go through GetObject, giving the managed
			// implementation that was handed to Java or a wrapper around a Java-side
			// implementation.
			var intentToPayCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback> (native_intentToPayCallback, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass override runs with the converted arguments;
			// isFirstCard arrives as a bool with no conversion.
			__this.AddCardandCheckout (sessionid, isFirstCard, checkoutRequest, intentToPayCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='AddCardandCheckout' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("AddCardandCheckout", "(Ljava/lang/String;ZLcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "GetAddCardandCheckout_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler")]
		public virtual unsafe void AddCardandCheckout (string sessionid, bool isFirstCard, global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// The signature lists String, boolean (Z), CheckoutRequest and IntentToPayCallback in
			// that order, returning void (V).
			const string __id = "AddCardandCheckout.(Ljava/lang/String;ZLcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// Created before the try; the finally block frees this local reference whether the
			// Java call returns or throws.
			IntPtr native_sessionid = JNIEnv.NewString (sessionid);
			// Everything that needs releasing or keeping alive is handled in the finally block, so
			// a Java exception thrown by the call cannot skip cleanup.
			try {
				// stackalloc holds four JNI argument slots on the stack, one per Java parameter,
				// for the duration of this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot 0 carries the new Java string built from sessionid.
				__args [0] = new JniArgumentValue (native_sessionid);
				// The bool goes straight into a JNI boolean slot, matching Z in the signature.
				__args [1] = new JniArgumentValue (isFirstCard);
				// A null request is sent as a Java null; otherwise the wrapper's existing handle
				// is passed without making a new reference.
				__args [2] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				// The callback is passed the same way; if it is null, Java receives null and has
				// no object to report back through.
				__args [3] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// The Java method is void, so the only return path this call offers is the
				// callback object in slot 3.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing the string reference keeps the thread's local reference table from
				// growing when many calls are made without returning to Java.
				JNIEnv.DeleteLocalRef (native_sessionid);
				// Keeps the request wrapper reachable until the Java call ends, so its finalizer
				// cannot release the Java handle while Java is still using it.
				GC.KeepAlive (checkoutRequest);
				// Same protection for the callback wrapper whose handle went into slot 3.
				GC.KeepAlive (intentToPayCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding CheckOutFinished.
		/// </summary>
		static Delegate cb_CheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CheckOutFinished; it supplies the delegate Java uses
		/// to reach an override.
		/// </summary>
		static Delegate GetCheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_Handler ()
		{
			// Action of env, this and one response handle, matching the single IntentToPayResponse
			// parameter.
			if (cb_CheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_ == null)
				cb_CheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_);
			return cb_CheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides CheckOutFinished; it forwards the
		/// response to the override.
		/// </summary>
		static void n_CheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// Borrowed lookup of the Java receiver's managed peer.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership, because the reference belongs to the
			// Java caller.
			var response = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.IntentToPayResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override with the wrapped response.
			__this.CheckOutFinished (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='CheckOutFinished' and count(parameter)=1 and parameter[1][@type='com.mitavel.OnlinePayments.models.IntentToPayResponse']]"
		[Register ("CheckOutFinished", "(Lcom/mitavel/OnlinePayments/models/IntentToPayResponse;)V", "GetCheckOutFinished_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_Handler")]
		public virtual unsafe void CheckOutFinished (global::Com.Mitavel.OnlinePayments.Models.IntentToPayResponse response)
		{
			// Key for CheckOutFinished, taking one IntentToPayResponse and returning void.
			const string __id = "CheckOutFinished.(Lcom/mitavel/OnlinePayments/models/IntentToPayResponse;)V";
			// No string is converted here, so the finally block only has to keep the response
			// wrapper alive.
			try {
				// One argument slot, matching the single Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed to Java as null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Calls the Java method on this object; any Java exception surfaces here as a
				// managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the response wrapper alive until Java has finished with its handle.
				GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding Checkout.
		/// </summary>
		static Delegate cb_Checkout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Checkout.
		/// </summary>
		static Delegate GetCheckout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler ()
		{
			// Action of env, this, request handle and callback handle, matching the two Java
			// parameters.
			if (cb_Checkout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ == null)
				cb_Checkout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Checkout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_);
			return cb_Checkout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Checkout.
		/// </summary>
		static void n_Checkout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_checkoutRequest, IntPtr native_intentToPayCallback)
		{
			// Finds the managed peer for the Java receiver.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the request handle into a CheckoutRequest wrapper.
			var checkoutRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest> (native_checkoutRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the callback handle to an IIntentToPayCallback.
			var intentToPayCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback> (native_intentToPayCallback, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override.
			__this.Checkout (checkoutRequest, intentToPayCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='Checkout' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("Checkout", "(Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "GetCheckout_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler")]
		public virtual unsafe void Checkout (global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Key for Checkout; unlike AddCardandCheckout it has no session string or boolean,
			// only the request and the callback.
			const string __id = "Checkout.(Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// Both arguments are existing wrappers, so there are no local references to delete in
			// the finally block.
			try {
				// Two slots, in the order of the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The request goes in slot 0, or Java null.
				__args [0] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				// The callback goes in slot 1, or Java null.
				__args [1] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Void Java call; the outcome can only come back through the callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper reachable for the whole call.
				GC.KeepAlive (checkoutRequest);
				// Keeps the callback wrapper reachable as well.
				GC.KeepAlive (intentToPayCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding Configure.
		/// </summary>
		static Delegate cb_Configure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on Configure.
		/// </summary>
		static Delegate GetConfigure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_Handler ()
		{
			// Action of env, this and three handles. The flag is a handle here, not a bool,
			// because the Java parameter is a boxed Boolean.
			if (cb_Configure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_ == null)
				cb_Configure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Configure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_);
			return cb_Configure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides Configure.
		/// </summary>
		static void n_Configure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_MultiLangFlag, IntPtr native_authenticationTokenCallback, IntPtr native_lifeCycle)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag arrives as a java.lang.Boolean object, which may be a Java null.
			var MultiLangFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_MultiLangFlag, JniHandleOwnership.DoNotTransfer);
			// Resolves the authentication delegate handle to its managed interface.
			var authenticationTokenCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Interfaces.IMitavelAuthenticationDelegate> (native_authenticationTokenCallback, JniHandleOwnership.DoNotTransfer);
			// Wraps the LifecycleType argument, the same type that the LifecycleType property
			// returns.
			var lifeCycle = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Config.LifecycleType> (native_lifeCycle, JniHandleOwnership.DoNotTransfer);
			// Forwards all three converted values to the override.
			__this.Configure (MultiLangFlag, authenticationTokenCallback, lifeCycle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='Configure' and count(parameter)=3 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='com.mitavel.interfaces.MitavelAuthenticationDelegate'] and parameter[3][@type='com.mitavel.OnlinePayments.config.LifecycleType']]"
		[Register ("Configure", "(Ljava/lang/Boolean;Lcom/mitavel/interfaces/MitavelAuthenticationDelegate;Lcom/mitavel/OnlinePayments/config/LifecycleType;)V", "GetConfigure_Ljava_lang_Boolean_Lcom_mitavel_interfaces_MitavelAuthenticationDelegate_Lcom_mitavel_OnlinePayments_config_LifecycleType_Handler")]
		public virtual unsafe void Configure (global::Java.Lang.Boolean MultiLangFlag, global::Com.Mitavel.Interfaces.IMitavelAuthenticationDelegate authenticationTokenCallback, global::Com.Mitavel.OnlinePayments.Config.LifecycleType lifeCycle)
		{
			// The signature's first parameter is Ljava/lang/Boolean;, an object type, not Z as in
			// the methods that take isFirstCard.
			const string __id = "Configure.(Ljava/lang/Boolean;Lcom/mitavel/interfaces/MitavelAuthenticationDelegate;Lcom/mitavel/OnlinePayments/config/LifecycleType;)V";
			// No strings are created, so the finally block only keeps the three wrappers alive.
			try {
				// Three slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Because MultiLangFlag is a boxed java.lang.Boolean rather than a primitive, it
				// can be sent as a Java null, which a primitive boolean cannot.
				__args [0] = new JniArgumentValue ((MultiLangFlag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) MultiLangFlag).Handle);
				// The authentication delegate goes in slot 1, or Java null.
				__args [1] = new JniArgumentValue ((authenticationTokenCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationTokenCallback).Handle);
				// The lifecycle value goes in slot 2, or Java null.
				__args [2] = new JniArgumentValue ((lifeCycle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifeCycle).Handle);
				// Void call into the Java Configure on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Boolean wrapper alive during the call.
				GC.KeepAlive (MultiLangFlag);
				// Keeps the authentication delegate wrapper alive during the call.
				GC.KeepAlive (authenticationTokenCallback);
				// Keeps the lifecycle wrapper alive during the call.
				GC.KeepAlive (lifeCycle);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding CreateCard.
		/// </summary>
		static Delegate cb_CreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CreateCard.
		/// </summary>
		static Delegate GetCreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_Handler ()
		{
			// Action of env, this, then systemid, request and callback handles.
			if (cb_CreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_ == null)
				cb_CreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_);
			return cb_CreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides CreateCard.
		/// </summary>
		static void n_CreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_request, IntPtr native_createCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid into a .NET string without taking the reference.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsCreateCardRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Resolves the CreateCardCallback handle.
			var createCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.ICreateCardCallback> (native_createCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the converted arguments.
			__this.CreateCard (systemid, request, createCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='CreateCard' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsCreateCardRequest'] and parameter[3][@type='com.mitavel.core.interfaces.CreateCardCallback']]"
		[Register ("CreateCard", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateCardRequest;Lcom/mitavel/core/interfaces/CreateCardCallback;)V", "GetCreateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_Handler")]
		public virtual unsafe void CreateCard (string systemid, global::Com.Mitavel.Core.Models.PopsCreateCardRequest request, global::Com.Mitavel.Core.Interfaces.ICreateCardCallback createCardCallback)
		{
			// Key for CreateCard: String, PopsCreateCardRequest, CreateCardCallback, void.
			const string __id = "CreateCard.(Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateCardRequest;Lcom/mitavel/core/interfaces/CreateCardCallback;)V";
			// Built before the try so the finally block can always free it.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// The finally block frees the string and keeps both wrappers alive, whichever way the
			// call ends.
			try {
				// Three slots in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 is the Java copy of systemid.
				__args [0] = new JniArgumentValue (native_systemid);
				// The request handle, or Java null.
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The callback handle, or Java null.
				__args [2] = new JniArgumentValue ((createCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) createCardCallback).Handle);
				// Void Java call; the card result is reported, if at all, through
				// createCardCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid local reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Keeps the request wrapper alive until the call is done.
				GC.KeepAlive (request);
				// Keeps the callback wrapper alive until the call is done.
				GC.KeepAlive (createCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding CreateSession.
		/// </summary>
		static Delegate cb_CreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CreateSession.
		/// </summary>
		static Delegate GetCreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_Handler ()
		{
			// Action of env, this, request handle and callback handle.
			if (cb_CreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_ == null)
				cb_CreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_);
			return cb_CreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides CreateSession.
		/// </summary>
		static void n_CreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_sessionCreateCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsCreateSessionRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateSessionRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Resolves the SessionCreateCallback handle.
			var sessionCreateCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.ISessionCreateCallback> (native_sessionCreateCallback, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed override.
			__this.CreateSession (request, sessionCreateCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='CreateSession' and count(parameter)=2 and parameter[1][@type='com.mitavel.core.models.PopsCreateSessionRequest'] and parameter[2][@type='com.mitavel.core.interfaces.SessionCreateCallback']]"
		[Register ("CreateSession", "(Lcom/mitavel/core/models/PopsCreateSessionRequest;Lcom/mitavel/core/interfaces/SessionCreateCallback;)V", "GetCreateSession_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_Handler")]
		public virtual unsafe void CreateSession (global::Com.Mitavel.Core.Models.PopsCreateSessionRequest request, global::Com.Mitavel.Core.Interfaces.ISessionCreateCallback sessionCreateCallback)
		{
			// Key for CreateSession; its request type is PopsCreateSessionRequest from the core
			// models.
			const string __id = "CreateSession.(Lcom/mitavel/core/models/PopsCreateSessionRequest;Lcom/mitavel/core/interfaces/SessionCreateCallback;)V";
			// Only wrappers are passed, so no local references need deleting.
			try {
				// Two argument slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The request, or Java null.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The callback, or Java null.
				__args [1] = new JniArgumentValue ((sessionCreateCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionCreateCallback).Handle);
				// Void call; the session outcome goes to sessionCreateCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper alive across the call.
				GC.KeepAlive (request);
				// Keeps the callback wrapper alive across the call.
				GC.KeepAlive (sessionCreateCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding CreateSessionwithSessionRequest.
		/// </summary>
		static Delegate cb_CreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CreateSessionwithSessionRequest.
		/// </summary>
		static Delegate GetCreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_Handler ()
		{
			// Action of env, this, session request handle and callback handle.
			if (cb_CreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_ == null)
				cb_CreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_);
			return cb_CreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides CreateSessionwithSessionRequest.
		/// </summary>
		static void n_CreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionRequest, IntPtr native_createSessionCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SessionRequest handle.
			var sessionRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionRequest> (native_sessionRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the CreateSessionCallback handle.
			var createSessionCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICreateSessionCallback> (native_createSessionCallback, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed override.
			__this.CreateSessionwithSessionRequest (sessionRequest, createSessionCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='CreateSessionwithSessionRequest' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.CreateSessionCallback']]"
		[Register ("CreateSessionwithSessionRequest", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CreateSessionCallback;)V", "GetCreateSessionwithSessionRequest_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CreateSessionCallback_Handler")]
		public virtual unsafe void CreateSessionwithSessionRequest (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, global::Com.Mitavel.OnlinePayments.Interfaces.ICreateSessionCallback createSessionCallback)
		{
			// CreateSession takes a PopsCreateSessionRequest and a SessionCreateCallback; this
			// method takes a SessionRequest and a CreateSessionCallback, so the two are separate
			// Java methods with separate cached IDs.
			const string __id = "CreateSessionwithSessionRequest.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CreateSessionCallback;)V";
			// Both arguments are wrappers, so there is nothing to delete afterwards.
			try {
				// Two argument slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The session request, or Java null.
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				// The callback, or Java null.
				__args [1] = new JniArgumentValue ((createSessionCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) createSessionCallback).Handle);
				// Void Java call on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session request wrapper alive.
				GC.KeepAlive (sessionRequest);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (createSessionCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding EditCardandCheckout.
		/// </summary>
		static Delegate cb_EditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on EditCardandCheckout.
		/// </summary>
		static Delegate GetEditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler ()
		{
			// Action of env, this, two string handles, request handle and callback handle.
			if (cb_EditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ == null)
				cb_EditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_);
			return cb_EditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides EditCardandCheckout.
		/// </summary>
		static void n_EditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionid, IntPtr native_cardReferenceId, IntPtr native_checkoutRequest, IntPtr native_intentToPayCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the session ID text.
			var sessionid = JNIEnv.GetString (native_sessionid, JniHandleOwnership.DoNotTransfer);
			// Copies the card reference ID text.
			var cardReferenceId = JNIEnv.GetString (native_cardReferenceId, JniHandleOwnership.DoNotTransfer);
			// Wraps the CheckoutRequest handle.
			var checkoutRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest> (native_checkoutRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the IntentToPayCallback handle.
			var intentToPayCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback> (native_intentToPayCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override in the Java parameter order.
			__this.EditCardandCheckout (sessionid, cardReferenceId, checkoutRequest, intentToPayCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='EditCardandCheckout' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("EditCardandCheckout", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "GetEditCardandCheckout_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler")]
		public virtual unsafe void EditCardandCheckout (string sessionid, string cardReferenceId, global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Like AddCardandCheckout, but a second String (the card reference) replaces the
			// boolean.
			const string __id = "EditCardandCheckout.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// The first of two Java strings, both freed in the finally block.
			IntPtr native_sessionid = JNIEnv.NewString (sessionid);
			// The second string is created before the try as well, so both are released on every
			// exit path.
			IntPtr native_cardReferenceId = JNIEnv.NewString (cardReferenceId);
			// Cleanup covers both strings and both wrappers.
			try {
				// Four slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Session ID string in slot 0.
				__args [0] = new JniArgumentValue (native_sessionid);
				// Card reference string in slot 1; swapping the two arguments still compiles but
				// sends each value in the wrong slot.
				__args [1] = new JniArgumentValue (native_cardReferenceId);
				// The request, or Java null.
				__args [2] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				// The callback, or Java null.
				__args [3] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Void Java call; results come back through intentToPayCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the session ID reference.
				JNIEnv.DeleteLocalRef (native_sessionid);
				// Frees the card reference ID reference.
				JNIEnv.DeleteLocalRef (native_cardReferenceId);
				// Keeps the request wrapper alive until now.
				GC.KeepAlive (checkoutRequest);
				// Keeps the callback wrapper alive until now.
				GC.KeepAlive (intentToPayCallback);
			}
		}

		/// <summary>
		/// Delegate cache for the override handler of the card-list request that takes systemid and
		/// sessionId.
		/// </summary>
		static Delegate cb_GetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the method below.
		/// </summary>
		static Delegate GetGetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler ()
		{
			// Action of env, this, two string handles and the CardListCallback handle.
			if (cb_GetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ == null)
				cb_GetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_);
			return cb_GetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides this card-list request.
		/// </summary>
		static void n_GetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_sessionId, IntPtr native_retrieveCardsCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid, the first Java parameter.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Copies sessionId, the second Java parameter.
			var sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			// Resolves the CardListCallback handle.
			var retrieveCardsCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback> (native_retrieveCardsCallback, JniHandleOwnership.DoNotTransfer);
			// Forwards to the override.
			__this.GetCardFromMitavelPayments (systemid, sessionId, retrieveCardsCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='GetCardFromMitavelPayments' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("GetCardFromMitavelPayments", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "GetGetCardFromMitavelPayments_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler")]
		public virtual unsafe void GetCardFromMitavelPayments (string systemid, string sessionId, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback retrieveCardsCallback)
		{
			// Key with two Strings and a CardListCallback, returning void.
			const string __id = "GetCardFromMitavelPayments.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// systemid comes first, matching the Java parameter order.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// sessionId comes second; both are plain strings, so swapping them compiles but sends
			// the values in the wrong slots.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			// Both strings are released in the finally block.
			try {
				// Three argument slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// sessionId in slot 1.
				__args [1] = new JniArgumentValue (native_sessionId);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((retrieveCardsCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) retrieveCardsCallback).Handle);
				// Void call; the card list goes, if anywhere, to retrieveCardsCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Frees the sessionId reference.
				JNIEnv.DeleteLocalRef (native_sessionId);
				// Keeps the callback wrapper alive for the duration of the call.
				GC.KeepAlive (retrieveCardsCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding GetCards.
		/// </summary>
		static Delegate cb_GetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetCards.
		/// </summary>
		static Delegate GetGetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_Handler ()
		{
			// Action of env, this, systemid handle, request handle and callback handle.
			if (cb_GetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_ == null)
				cb_GetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_);
			return cb_GetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides GetCards.
		/// </summary>
		static void n_GetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_request, IntPtr native_getCardsCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsGetCardsRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsGetCardsRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Resolves the GetCardsCallback handle.
			var getCardsCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IGetCardsCallback> (native_getCardsCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.GetCards (systemid, request, getCardsCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='GetCards' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsGetCardsRequest'] and parameter[3][@type='com.mitavel.core.interfaces.GetCardsCallback']]"
		[Register ("GetCards", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;Lcom/mitavel/core/interfaces/GetCardsCallback;)V", "GetGetCards_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_Handler")]
		public virtual unsafe void GetCards (string systemid, global::Com.Mitavel.Core.Models.PopsGetCardsRequest request, global::Com.Mitavel.Core.Interfaces.IGetCardsCallback getCardsCallback)
		{
			// Key for GetCards: String, PopsGetCardsRequest, GetCardsCallback, void.
			const string __id = "GetCards.(Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;Lcom/mitavel/core/interfaces/GetCardsCallback;)V";
			// Local reference for systemid, freed in the finally block.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// Cleanup runs even if the Java call throws.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// The request, or Java null.
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((getCardsCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) getCardsCallback).Handle);
				// Void Java call; results go to getCardsCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Keeps the request wrapper alive.
				GC.KeepAlive (request);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (getCardsCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding GetConfig.
		/// </summary>
		static Delegate cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetConfig.
		/// </summary>
		static Delegate GetGetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_Handler ()
		{
			// Action of env, this, two string handles and the callback handle.
			if (cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_ == null)
				cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_);
			return cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides GetConfig.
		/// </summary>
		static void n_GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_producttype, IntPtr native_getConfigCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Copies producttype.
			var producttype = JNIEnv.GetString (native_producttype, JniHandleOwnership.DoNotTransfer);
			// Resolves the GetConfigCallback handle.
			var getConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IGetConfigCallback> (native_getConfigCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.GetConfig (systemid, producttype, getConfigCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='GetConfig' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.core.interfaces.GetConfigCallback']]"
		[Register ("GetConfig", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/GetConfigCallback;)V", "GetGetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_Handler")]
		public virtual unsafe void GetConfig (string systemid, string producttype, global::Com.Mitavel.Core.Interfaces.IGetConfigCallback getConfigCallback)
		{
			// Key for GetConfig: String, String, GetConfigCallback, void.
			const string __id = "GetConfig.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/GetConfigCallback;)V";
			// First string, systemid.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// Second string, producttype; both are freed afterwards.
			IntPtr native_producttype = JNIEnv.NewString (producttype);
			// The finally block deletes both strings and keeps the callback alive.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// producttype in slot 1.
				__args [1] = new JniArgumentValue (native_producttype);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((getConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) getConfigCallback).Handle);
				// Void call; the configuration is delivered, if at all, through getConfigCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Frees the producttype reference.
				JNIEnv.DeleteLocalRef (native_producttype);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (getConfigCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding RemoveCard.
		/// </summary>
		static Delegate cb_RemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on RemoveCard.
		/// </summary>
		static Delegate GetRemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_Handler ()
		{
			// Action of env, this, systemid handle, request handle and callback handle.
			if (cb_RemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_ == null)
				cb_RemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_);
			return cb_RemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides RemoveCard.
		/// </summary>
		static void n_RemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_request, IntPtr native_removeCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsRemoveCardRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Resolves the RemoveCardCallback handle.
			var removeCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IRemoveCardCallback> (native_removeCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.RemoveCard (systemid, request, removeCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='RemoveCard' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsRemoveCardRequest'] and parameter[3][@type='com.mitavel.core.interfaces.RemoveCardCallback']]"
		[Register ("RemoveCard", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsRemoveCardRequest;Lcom/mitavel/core/interfaces/RemoveCardCallback;)V", "GetRemoveCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_Handler")]
		public virtual unsafe void RemoveCard (string systemid, global::Com.Mitavel.Core.Models.PopsRemoveCardRequest request, global::Com.Mitavel.Core.Interfaces.IRemoveCardCallback removeCardCallback)
		{
			// Key for RemoveCard: String, PopsRemoveCardRequest, RemoveCardCallback, void.
			const string __id = "RemoveCard.(Ljava/lang/String;Lcom/mitavel/core/models/PopsRemoveCardRequest;Lcom/mitavel/core/interfaces/RemoveCardCallback;)V";
			// systemid converted before the try.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// Cleanup of the string and both wrappers follows in the finally block.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// The request, or Java null.
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((removeCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) removeCardCallback).Handle);
				// Void Java call on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Keeps the request wrapper alive.
				GC.KeepAlive (request);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (removeCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding SaveTender.
		/// </summary>
		static Delegate cb_SaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SaveTender.
		/// </summary>
		static Delegate GetSaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_Handler ()
		{
			// Action of env, this, systemid handle, request handle and callback handle.
			if (cb_SaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_ == null)
				cb_SaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_);
			return cb_SaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides SaveTender.
		/// </summary>
		static void n_SaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_request, IntPtr native_tenderCreateCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsSaveTenderRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsSaveTenderRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Resolves the TenderCreateCallback handle.
			var tenderCreateCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.ITenderCreateCallback> (native_tenderCreateCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SaveTender (systemid, request, tenderCreateCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='SaveTender' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsSaveTenderRequest'] and parameter[3][@type='com.mitavel.core.interfaces.TenderCreateCallback']]"
		[Register ("SaveTender", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsSaveTenderRequest;Lcom/mitavel/core/interfaces/TenderCreateCallback;)V", "GetSaveTender_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_Handler")]
		public virtual unsafe void SaveTender (string systemid, global::Com.Mitavel.Core.Models.PopsSaveTenderRequest request, global::Com.Mitavel.Core.Interfaces.ITenderCreateCallback tenderCreateCallback)
		{
			// Key for SaveTender: String, PopsSaveTenderRequest, TenderCreateCallback, void.
			const string __id = "SaveTender.(Ljava/lang/String;Lcom/mitavel/core/models/PopsSaveTenderRequest;Lcom/mitavel/core/interfaces/TenderCreateCallback;)V";
			// systemid as a Java string, released in the finally block.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// Cleanup runs on every exit path.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// The request, or Java null.
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((tenderCreateCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tenderCreateCallback).Handle);
				// Void call; the outcome goes to tenderCreateCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Keeps the request wrapper alive.
				GC.KeepAlive (request);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (tenderCreateCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding SavetenderwithIntentToPayRequest.
		/// </summary>
		static Delegate cb_SavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SavetenderwithIntentToPayRequest.
		/// </summary>
		static Delegate GetSavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler ()
		{
			// Action of env, this, request handle and callback handle.
			if (cb_SavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ == null)
				cb_SavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_);
			return cb_SavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides SavetenderwithIntentToPayRequest.
		/// </summary>
		static void n_SavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intentToPayRequest, IntPtr native_intentToPayCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the IntentToPayRequest handle.
			var intentToPayRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.IntentToPayRequest> (native_intentToPayRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the IntentToPayCallback handle.
			var intentToPayCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback> (native_intentToPayCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SavetenderwithIntentToPayRequest (intentToPayRequest, intentToPayCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='SavetenderwithIntentToPayRequest' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.IntentToPayRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("SavetenderwithIntentToPayRequest", "(Lcom/mitavel/OnlinePayments/models/IntentToPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "GetSavetenderwithIntentToPayRequest_Lcom_mitavel_OnlinePayments_models_IntentToPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler")]
		public virtual unsafe void SavetenderwithIntentToPayRequest (global::Com.Mitavel.OnlinePayments.Models.IntentToPayRequest intentToPayRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Unlike SaveTender, this takes no systemid and uses an IntentToPayRequest with an
			// IntentToPayCallback.
			const string __id = "SavetenderwithIntentToPayRequest.(Lcom/mitavel/OnlinePayments/models/IntentToPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// Only wrappers are passed, so there are no local references to delete.
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The request, or Java null.
				__args [0] = new JniArgumentValue ((intentToPayRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayRequest).Handle);
				// The callback, or Java null.
				__args [1] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper alive.
				GC.KeepAlive (intentToPayRequest);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (intentToPayCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding UpdateCard.
		/// </summary>
		static Delegate cb_UpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on UpdateCard.
		/// </summary>
		static Delegate GetUpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_Handler ()
		{
			// Action of env, this, systemid handle, request handle and callback handle.
			if (cb_UpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_ == null)
				cb_UpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_);
			return cb_UpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides UpdateCard.
		/// </summary>
		static void n_UpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_request, IntPtr native_updateCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsUpdateCardRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Resolves the UpdateCardCallback handle.
			var updateCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Interfaces.IUpdateCardCallback> (native_updateCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.UpdateCard (systemid, request, updateCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='UpdateCard' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsUpdateCardRequest'] and parameter[3][@type='com.mitavel.core.interfaces.UpdateCardCallback']]"
		[Register ("UpdateCard", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsUpdateCardRequest;Lcom/mitavel/core/interfaces/UpdateCardCallback;)V", "GetUpdateCard_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_Handler")]
		public virtual unsafe void UpdateCard (string systemid, global::Com.Mitavel.Core.Models.PopsUpdateCardRequest request, global::Com.Mitavel.Core.Interfaces.IUpdateCardCallback updateCardCallback)
		{
			// Key for UpdateCard: String, PopsUpdateCardRequest, UpdateCardCallback, void.
			const string __id = "UpdateCard.(Ljava/lang/String;Lcom/mitavel/core/models/PopsUpdateCardRequest;Lcom/mitavel/core/interfaces/UpdateCardCallback;)V";
			// systemid as a Java string, freed later.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// The finally block handles cleanup.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// The request, or Java null.
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((updateCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateCardCallback).Handle);
				// Void call; the update result goes to updateCardCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Keeps the request wrapper alive.
				GC.KeepAlive (request);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (updateCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding AddCardFinished; the field keeps the lower-case Java
		/// method name while the managed members use Pascal case.
		/// </summary>
		static Delegate cb_addCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddCardFinished.
		/// </summary>
		static Delegate GetAddCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_Handler ()
		{
			// Action of env, this and one response handle.
			if (cb_addCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_ == null)
				cb_addCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_);
			return cb_addCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides addCardFinished.
		/// </summary>
		static void n_AddCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsCreateCardResponse handle.
			var response = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Calls the managed override.
			__this.AddCardFinished (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='addCardFinished' and count(parameter)=1 and parameter[1][@type='com.mitavel.core.models.PopsCreateCardResponse']]"
		[Register ("addCardFinished", "(Lcom/mitavel/core/models/PopsCreateCardResponse;)V", "GetAddCardFinished_Lcom_mitavel_core_models_PopsCreateCardResponse_Handler")]
		public virtual unsafe void AddCardFinished (global::Com.Mitavel.Core.Models.PopsCreateCardResponse response)
		{
			// The key must use the Java spelling addCardFinished, not the managed AddCardFinished,
			// or the method ID lookup fails.
			const string __id = "addCardFinished.(Lcom/mitavel/core/models/PopsCreateCardResponse;)V";
			// Only a wrapper is passed, so the finally block just keeps it alive.
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The response, or Java null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Void Java call on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the response wrapper alive.
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='clearInstance' and count(parameter)=0]"
		[Register ("clearInstance", "()V", "")]
		public static unsafe void ClearInstance ()
		{
			// The Register handler argument is empty: a static Java method cannot be overridden,
			// so Java never calls back into managed code for it.
			const string __id = "clearInstance.()V";
			// The finally block is empty because no strings or wrappers were created that need
			// releasing.
			try {
				// Static void call with no receiver and no arguments.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for an overriding DisplayAddCard.
		/// </summary>
		static Delegate cb_displayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DisplayAddCard.
		/// </summary>
		static Delegate GetDisplayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler ()
		{
			// Action of env, this, two string handles, a bool for Z, and the callback handle.
			if (cb_displayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_ == null)
				cb_displayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DisplayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_);
			return cb_displayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides displayAddCard.
		/// </summary>
		static void n_DisplayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionReferenceId, IntPtr native_systemid, bool isFirstCard, IntPtr native_addCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies transactionReferenceId, the first Java parameter.
			var transactionReferenceId = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			// Copies systemid, the second Java parameter.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Resolves the CardListCallback handle.
			var addCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback> (native_addCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override; isFirstCard passes through unchanged.
			__this.DisplayAddCard (transactionReferenceId, systemid, isFirstCard, addCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayAddCard' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayAddCard", "(Ljava/lang/String;Ljava/lang/String;ZLcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "GetDisplayAddCard_Ljava_lang_String_Ljava_lang_String_ZLcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler")]
		public virtual unsafe void DisplayAddCard (string transactionReferenceId, string systemid, bool isFirstCard, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback addCardCallback)
		{
			// Key: String, String, boolean, CardListCallback, void; the transaction reference
			// comes before systemid here.
			const string __id = "displayAddCard.(Ljava/lang/String;Ljava/lang/String;ZLcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// transactionReferenceId as a Java string.
			IntPtr native_transactionReferenceId = JNIEnv.NewString (transactionReferenceId);
			// systemid as a Java string; both are freed in the finally block.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// Cleanup covers both strings and the callback.
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// transactionReferenceId in slot 0; DisplayEditCard puts systemid first instead,
				// so the order differs between the two.
				__args [0] = new JniArgumentValue (native_transactionReferenceId);
				// systemid in slot 1.
				__args [1] = new JniArgumentValue (native_systemid);
				// isFirstCard as a JNI boolean, matching Z.
				__args [2] = new JniArgumentValue (isFirstCard);
				// The callback, or Java null.
				__args [3] = new JniArgumentValue ((addCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addCardCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the transactionReferenceId reference.
				JNIEnv.DeleteLocalRef (native_transactionReferenceId);
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (addCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding DisplayAddCardWithoutSession.
		/// </summary>
		static Delegate cb_displayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DisplayAddCardWithoutSession.
		/// </summary>
		static Delegate GetDisplayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler ()
		{
			// Action of env, this, session request handle and callback handle.
			if (cb_displayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ == null)
				cb_displayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_);
			return cb_displayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides displayAddCardWithoutSession.
		/// </summary>
		static void n_DisplayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionRequest, IntPtr native_addCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SessionRequest handle.
			var sessionRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionRequest> (native_sessionRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the CardListCallback handle.
			var addCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback> (native_addCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.DisplayAddCardWithoutSession (sessionRequest, addCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayAddCardWithoutSession' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayAddCardWithoutSession", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "GetDisplayAddCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler")]
		public virtual unsafe void DisplayAddCardWithoutSession (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback addCardCallback)
		{
			// Takes a SessionRequest in place of the ID strings that DisplayAddCard uses.
			const string __id = "displayAddCardWithoutSession.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// Only wrappers, so nothing needs deleting.
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The session request, or Java null.
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				// The callback, or Java null.
				__args [1] = new JniArgumentValue ((addCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addCardCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session request wrapper alive.
				GC.KeepAlive (sessionRequest);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (addCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for the four-parameter DisplayCardPrompt overload; the mangled name keeps
		/// it apart from the two-parameter overload's cache.
		/// </summary>
		static Delegate cb_displayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the four-parameter overload.
		/// </summary>
		static Delegate GetDisplayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler ()
		{
			// Action of env, this, response, card and systemId handles, and the callback handle.
			if (cb_displayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ == null)
				cb_displayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_);
			return cb_displayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides this displayCardPrompt overload.
		/// </summary>
		static void n_DisplayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_card, IntPtr native_systemId, IntPtr native_cardListCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsCreateSessionResponse handle.
			var response = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateSessionResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Wraps the Account handle, passed as card.
			var card = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Account> (native_card, JniHandleOwnership.DoNotTransfer);
			// Copies systemId.
			var systemId = JNIEnv.GetString (native_systemId, JniHandleOwnership.DoNotTransfer);
			// Resolves the CardListCallback handle.
			var cardListCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback> (native_cardListCallback, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the four-argument override from the managed argument
			// types.
			__this.DisplayCardPrompt (response, card, systemId, cardListCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayCardPrompt' and count(parameter)=4 and parameter[1][@type='com.mitavel.core.models.PopsCreateSessionResponse'] and parameter[2][@type='com.mitavel.core.models.Account'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayCardPrompt", "(Lcom/mitavel/core/models/PopsCreateSessionResponse;Lcom/mitavel/core/models/Account;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "GetDisplayCardPrompt_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_core_models_Account_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler")]
		public virtual unsafe void DisplayCardPrompt (global::Com.Mitavel.Core.Models.PopsCreateSessionResponse response, global::Com.Mitavel.Core.Models.Account card, string systemId, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback cardListCallback)
		{
			// Shares the Java name displayCardPrompt with the two-parameter overload; the
			// signature in this key is what selects the right Java method.
			const string __id = "displayCardPrompt.(Lcom/mitavel/core/models/PopsCreateSessionResponse;Lcom/mitavel/core/models/Account;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// Only systemId needs a new Java string here.
			IntPtr native_systemId = JNIEnv.NewString (systemId);
			// The finally block frees systemId and keeps three wrappers alive.
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The session response, or Java null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// The account, or Java null.
				__args [1] = new JniArgumentValue ((card == null) ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				// systemId in slot 2, after the two objects.
				__args [2] = new JniArgumentValue (native_systemId);
				// The callback, or Java null.
				__args [3] = new JniArgumentValue ((cardListCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardListCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemId reference.
				JNIEnv.DeleteLocalRef (native_systemId);
				// Keeps the response wrapper alive.
				GC.KeepAlive (response);
				// Keeps the account wrapper alive.
				GC.KeepAlive (card);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (cardListCallback);
			}
		}

		/// <summary>
		/// Delegate cache for the two-parameter DisplayCardPrompt overload.
		/// </summary>
		static Delegate cb_displayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the two-parameter overload.
		/// </summary>
		static Delegate GetDisplayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler ()
		{
			// Action of env, this, request handle and callback handle.
			if (cb_displayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ == null)
				cb_displayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_);
			return cb_displayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides this displayCardPrompt overload.
		/// </summary>
		static void n_DisplayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validateAndPayRequest, IntPtr native_intentToPayCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ValidateAndPayRequest handle.
			var validateAndPayRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest> (native_validateAndPayRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the IntentToPayCallback handle.
			var intentToPayCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback> (native_intentToPayCallback, JniHandleOwnership.DoNotTransfer);
			// Selects the two-argument managed override.
			__this.DisplayCardPrompt (validateAndPayRequest, intentToPayCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayCardPrompt' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.ValidateAndPayRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayCardPrompt", "(Lcom/mitavel/OnlinePayments/models/ValidateAndPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "GetDisplayCardPrompt_Lcom_mitavel_OnlinePayments_models_ValidateAndPayRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler")]
		public virtual unsafe void DisplayCardPrompt (global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest validateAndPayRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Same Java name as the other overload, with a different signature, so it has its own
			// cached method ID.
			const string __id = "displayCardPrompt.(Lcom/mitavel/OnlinePayments/models/ValidateAndPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// Only wrappers, so no deletes are needed.
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The request, or Java null.
				__args [0] = new JniArgumentValue ((validateAndPayRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validateAndPayRequest).Handle);
				// The callback, or Java null.
				__args [1] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper alive.
				GC.KeepAlive (validateAndPayRequest);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (intentToPayCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding DisplayEditCard.
		/// </summary>
		static Delegate cb_displayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DisplayEditCard.
		/// </summary>
		static Delegate GetDisplayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler ()
		{
			// Action of env, this, three string handles and the callback handle.
			if (cb_displayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ == null)
				cb_displayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_);
			return cb_displayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides displayEditCard.
		/// </summary>
		static void n_DisplayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemid, IntPtr native_transactionReferenceId, IntPtr native_cardReferenceId, IntPtr native_editCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies systemid, the first parameter here.
			var systemid = JNIEnv.GetString (native_systemid, JniHandleOwnership.DoNotTransfer);
			// Copies transactionReferenceId.
			var transactionReferenceId = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			// Copies cardReferenceId.
			var cardReferenceId = JNIEnv.GetString (native_cardReferenceId, JniHandleOwnership.DoNotTransfer);
			// Resolves the CardListCallback handle.
			var editCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback> (native_editCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override in the Java order.
			__this.DisplayEditCard (systemid, transactionReferenceId, cardReferenceId, editCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayEditCard' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayEditCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "GetDisplayEditCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler")]
		public virtual unsafe void DisplayEditCard (string systemid, string transactionReferenceId, string cardReferenceId, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback editCardCallback)
		{
			// Key with three Strings and a CardListCallback; systemid comes first, unlike
			// DisplayAddCard.
			const string __id = "displayEditCard.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// First of three Java strings.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			// Second Java string.
			IntPtr native_transactionReferenceId = JNIEnv.NewString (transactionReferenceId);
			// Third Java string; all three are released in the finally block.
			IntPtr native_cardReferenceId = JNIEnv.NewString (cardReferenceId);
			// Cleanup covers all three strings and the callback.
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// systemid in slot 0.
				__args [0] = new JniArgumentValue (native_systemid);
				// transactionReferenceId in slot 1.
				__args [1] = new JniArgumentValue (native_transactionReferenceId);
				// cardReferenceId in slot 2.
				__args [2] = new JniArgumentValue (native_cardReferenceId);
				// The callback, or Java null.
				__args [3] = new JniArgumentValue ((editCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editCardCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the systemid reference.
				JNIEnv.DeleteLocalRef (native_systemid);
				// Frees the transactionReferenceId reference.
				JNIEnv.DeleteLocalRef (native_transactionReferenceId);
				// Frees the cardReferenceId reference.
				JNIEnv.DeleteLocalRef (native_cardReferenceId);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (editCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding DisplayEditCardWithoutSession, the largest signature in
		/// this class.
		/// </summary>
		static Delegate cb_displayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DisplayEditCardWithoutSession.
		/// </summary>
		static Delegate GetDisplayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler ()
		{
			// Seven IntPtr slots: env, this, then all five Java parameters passed as references.
			if (cb_displayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ == null)
				cb_displayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_);
			return cb_displayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides displayEditCardWithoutSession.
		/// </summary>
		static void n_DisplayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionRequest, IntPtr native_cardDescription, IntPtr native_brandEnum, IntPtr native_lastFour, IntPtr native_editCardCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SessionRequest handle.
			var sessionRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionRequest> (native_sessionRequest, JniHandleOwnership.DoNotTransfer);
			// Copies cardDescription.
			var cardDescription = JNIEnv.GetString (native_cardDescription, JniHandleOwnership.DoNotTransfer);
			// Wraps the CardBrandType handle; it is an object reference, so it can arrive as null.
			var brandEnum = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (native_brandEnum, JniHandleOwnership.DoNotTransfer);
			// Copies lastFour.
			var lastFour = JNIEnv.GetString (native_lastFour, JniHandleOwnership.DoNotTransfer);
			// Resolves the CardListCallback handle.
			var editCardCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback> (native_editCardCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override with all five values.
			__this.DisplayEditCardWithoutSession (sessionRequest, cardDescription, brandEnum, lastFour, editCardCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayEditCardWithoutSession' and count(parameter)=5 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.OnlinePayments.models.CardBrandType'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayEditCardWithoutSession", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CardBrandType;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "GetDisplayEditCardWithoutSession_Lcom_mitavel_OnlinePayments_models_SessionRequest_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CardBrandType_Ljava_lang_String_Lcom_mitavel_OnlinePayments_interfaces_CardListCallback_Handler")]
		public virtual unsafe void DisplayEditCardWithoutSession (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, string cardDescription, global::Com.Mitavel.OnlinePayments.Models.CardBrandType brandEnum, string lastFour, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback editCardCallback)
		{
			// Key: SessionRequest, String, CardBrandType, String, CardListCallback, void.
			const string __id = "displayEditCardWithoutSession.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CardBrandType;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// cardDescription as a Java string.
			IntPtr native_cardDescription = JNIEnv.NewString (cardDescription);
			// lastFour as a Java string; both are freed afterwards.
			IntPtr native_lastFour = JNIEnv.NewString (lastFour);
			// The finally block deletes two strings and keeps three wrappers alive.
			try {
				// Five slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The session request, or Java null.
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				// cardDescription in slot 1.
				__args [1] = new JniArgumentValue (native_cardDescription);
				// The brand, or Java null.
				__args [2] = new JniArgumentValue ((brandEnum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brandEnum).Handle);
				// lastFour in slot 3; strings and objects alternate here, so the slot order
				// matters.
				__args [3] = new JniArgumentValue (native_lastFour);
				// The callback, or Java null.
				__args [4] = new JniArgumentValue ((editCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editCardCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the cardDescription reference.
				JNIEnv.DeleteLocalRef (native_cardDescription);
				// Frees the lastFour reference.
				JNIEnv.DeleteLocalRef (native_lastFour);
				// Keeps the session request wrapper alive.
				GC.KeepAlive (sessionRequest);
				// Keeps the brand wrapper alive.
				GC.KeepAlive (brandEnum);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (editCardCallback);
			}
		}

		/// <summary>
		/// Delegate cache for the three-parameter DisplayManageCards overload.
		/// </summary>
		static Delegate cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on that overload.
		/// </summary>
		static Delegate GetDisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_Handler ()
		{
			// Action of env, this, request, response and callback handles.
			if (cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_ == null)
				cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_);
			return cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides this displayManageCards overload.
		/// </summary>
		static void n_DisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_response, IntPtr native_successResultCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SessionRequest handle.
			var request = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Wraps the PopsCreateSessionResponse handle.
			var response = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateSessionResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Resolves the SuccessResultCallback handle.
			var successResultCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallback> (native_successResultCallback, JniHandleOwnership.DoNotTransfer);
			// Selects the three-argument managed override.
			__this.DisplayManageCards (request, response, successResultCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayManageCards' and count(parameter)=3 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.core.models.PopsCreateSessionResponse'] and parameter[3][@type='com.mitavel.OnlinePayments.interfaces.SuccessResultCallback']]"
		[Register ("displayManageCards", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/core/models/PopsCreateSessionResponse;Lcom/mitavel/OnlinePayments/interfaces/SuccessResultCallback;)V", "GetDisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_core_models_PopsCreateSessionResponse_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_Handler")]
		public virtual unsafe void DisplayManageCards (global::Com.Mitavel.OnlinePayments.Models.SessionRequest request, global::Com.Mitavel.Core.Models.PopsCreateSessionResponse response, global::Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallback successResultCallback)
		{
			// The three-parameter form adds a PopsCreateSessionResponse between the request and
			// the callback.
			const string __id = "displayManageCards.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/core/models/PopsCreateSessionResponse;Lcom/mitavel/OnlinePayments/interfaces/SuccessResultCallback;)V";
			// Only wrappers, so no deletes are needed.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The request, or Java null.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The response, or Java null.
				__args [1] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((successResultCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successResultCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper alive.
				GC.KeepAlive (request);
				// Keeps the response wrapper alive.
				GC.KeepAlive (response);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (successResultCallback);
			}
		}

		/// <summary>
		/// Delegate cache for the two-parameter DisplayManageCards overload.
		/// </summary>
		static Delegate cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on that overload.
		/// </summary>
		static Delegate GetDisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_Handler ()
		{
			// Action of env, this, request handle and callback handle.
			if (cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_ == null)
				cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_);
			return cb_displayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides this overload.
		/// </summary>
		static void n_DisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionRequest, IntPtr native_successResultCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SessionRequest handle.
			var sessionRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionRequest> (native_sessionRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the SuccessResultCallback handle.
			var successResultCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallback> (native_successResultCallback, JniHandleOwnership.DoNotTransfer);
			// Selects the two-argument managed override.
			__this.DisplayManageCards (sessionRequest, successResultCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayManageCards' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.SuccessResultCallback']]"
		[Register ("displayManageCards", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/SuccessResultCallback;)V", "GetDisplayManageCards_Lcom_mitavel_OnlinePayments_models_SessionRequest_Lcom_mitavel_OnlinePayments_interfaces_SuccessResultCallback_Handler")]
		public virtual unsafe void DisplayManageCards (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, global::Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallback successResultCallback)
		{
			// Same Java name as the three-parameter form; this signature, with no session
			// response, picks this one.
			const string __id = "displayManageCards.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/SuccessResultCallback;)V";
			// Only wrappers, so no deletes are needed.
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The session request, or Java null.
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				// The callback, or Java null.
				__args [1] = new JniArgumentValue ((successResultCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successResultCallback).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session request wrapper alive.
				GC.KeepAlive (sessionRequest);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (successResultCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding DisplayPartialPaymentCheckoutWithSessionId.
		/// </summary>
		static Delegate cb_displayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on that method.
		/// </summary>
		static Delegate GetDisplayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler ()
		{
			// Action of env, this, session ID handle, request handle and callback handle.
			if (cb_displayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ == null)
				cb_displayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DisplayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_);
			return cb_displayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides this method.
		/// </summary>
		static void n_DisplayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId, IntPtr native_checkoutRequest, IntPtr native_intentToPayCallback)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies sessionId.
			var sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			// Wraps the CheckoutRequest handle.
			var checkoutRequest = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest> (native_checkoutRequest, JniHandleOwnership.DoNotTransfer);
			// Resolves the IntentToPayCallback handle.
			var intentToPayCallback = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback> (native_intentToPayCallback, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.DisplayPartialPaymentCheckoutWithSessionId (sessionId, checkoutRequest, intentToPayCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='displayPartialPaymentCheckoutWithSessionId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[3][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayPartialPaymentCheckoutWithSessionId", "(Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "GetDisplayPartialPaymentCheckoutWithSessionId_Ljava_lang_String_Lcom_mitavel_OnlinePayments_models_CheckoutRequest_Lcom_mitavel_OnlinePayments_interfaces_IntentToPayCallback_Handler")]
		public virtual unsafe void DisplayPartialPaymentCheckoutWithSessionId (string sessionId, global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Key: String, CheckoutRequest, IntentToPayCallback, void, the same as Checkout but
			// with a session ID in front.
			const string __id = "displayPartialPaymentCheckoutWithSessionId.(Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// sessionId as a Java string, freed afterwards.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			// Cleanup runs in the finally block.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// sessionId in slot 0.
				__args [0] = new JniArgumentValue (native_sessionId);
				// The request, or Java null.
				__args [1] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				// The callback, or Java null.
				__args [2] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Void call; results go to intentToPayCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the sessionId reference.
				JNIEnv.DeleteLocalRef (native_sessionId);
				// Keeps the request wrapper alive.
				GC.KeepAlive (checkoutRequest);
				// Keeps the callback wrapper alive.
				GC.KeepAlive (intentToPayCallback);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding GetmExpiration; unlike the getters above, this member
		/// is a method, not a property.
		/// </summary>
		static Delegate cb_getmExpiration;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetmExpiration.
		/// </summary>
		static Delegate GetGetmExpirationHandler ()
		{
			// Func of env and this returning the Date handle.
			if (cb_getmExpiration == null)
				cb_getmExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmExpiration);
			return cb_getmExpiration;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides getmExpiration.
		/// </summary>
		static IntPtr n_GetmExpiration (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override and returns its Date as a new local reference, or Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetmExpiration ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='getmExpiration' and count(parameter)=0]"
		[Register ("getmExpiration", "()Ljava/util/Date;", "GetGetmExpirationHandler")]
		public virtual unsafe global::Java.Util.Date GetmExpiration ()
		{
			// Key for a no-argument method returning java/util/Date.
			const string __id = "getmExpiration.()Ljava/util/Date;";
			// Virtual call with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Adopts the returned reference into a Java.Util.Date wrapper; no conversion to a .NET
			// DateTime happens here.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for an overriding ManageCardsFinished.
		/// </summary>
		static Delegate cb_manageCardsFinished;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ManageCardsFinished.
		/// </summary>
		static Delegate GetManageCardsFinishedHandler ()
		{
			// Action of only env and this, since the Java method has no parameters.
			if (cb_manageCardsFinished == null)
				cb_manageCardsFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ManageCardsFinished);
			return cb_manageCardsFinished;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides manageCardsFinished.
		/// </summary>
		static void n_ManageCardsFinished (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the override; there is no result to return.
			__this.ManageCardsFinished ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='manageCardsFinished' and count(parameter)=0]"
		[Register ("manageCardsFinished", "()V", "GetManageCardsFinishedHandler")]
		public virtual unsafe void ManageCardsFinished ()
		{
			// Key for a no-argument void method.
			const string __id = "manageCardsFinished.()V";
			// Nothing is allocated, so the finally block is empty.
			try {
				// Void call with a null argument pointer, matching the empty parameter list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for an overriding ManageCardsFinishedWithCardList.
		/// </summary>
		static Delegate cb_manageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on that method.
		/// </summary>
		static Delegate GetManageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_Handler ()
		{
			// Action of env, this and the response handle.
			if (cb_manageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_ == null)
				cb_manageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ManageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_);
			return cb_manageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides manageCardsFinishedWithCardList.
		/// </summary>
		static void n_ManageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the CardListResponse handle.
			var response = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardListResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.ManageCardsFinishedWithCardList (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='manageCardsFinishedWithCardList' and count(parameter)=1 and parameter[1][@type='com.mitavel.OnlinePayments.models.CardListResponse']]"
		[Register ("manageCardsFinishedWithCardList", "(Lcom/mitavel/OnlinePayments/models/CardListResponse;)V", "GetManageCardsFinishedWithCardList_Lcom_mitavel_OnlinePayments_models_CardListResponse_Handler")]
		public virtual unsafe void ManageCardsFinishedWithCardList (global::Com.Mitavel.OnlinePayments.Models.CardListResponse response)
		{
			// Key with one CardListResponse parameter, returning void.
			const string __id = "manageCardsFinishedWithCardList.(Lcom/mitavel/OnlinePayments/models/CardListResponse;)V";
			// One wrapper argument; the finally block keeps it alive.
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The response, or Java null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the response wrapper alive.
				GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Delegate cache for an overriding ManageCardsSessionResponse.
		/// </summary>
		static Delegate cb_manageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ManageCardsSessionResponse.
		/// </summary>
		static Delegate GetManageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_Handler ()
		{
			// Action of env, this and the SuccessResponse handle.
			if (cb_manageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_ == null)
				cb_manageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ManageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_);
			return cb_manageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_;
		}

		/// <summary>
		/// Java entry point when a managed subclass overrides manageCardsSessionResponse.
		/// </summary>
		static void n_ManageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_successResponse)
		{
			// Borrowed receiver lookup.
			var __this = global::Java.Lang.Object.GetObject<PaymentContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SuccessResponse handle.
			var successResponse = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (native_successResponse, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.ManageCardsSessionResponse (successResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.services']/class[@name='PaymentContext']/method[@name='manageCardsSessionResponse' and count(parameter)=1 and parameter[1][@type='com.mitavel.OnlinePayments.models.SuccessResponse']]"
		[Register ("manageCardsSessionResponse", "(Lcom/mitavel/OnlinePayments/models/SuccessResponse;)V", "GetManageCardsSessionResponse_Lcom_mitavel_OnlinePayments_models_SuccessResponse_Handler")]
		public virtual unsafe void ManageCardsSessionResponse (global::Com.Mitavel.OnlinePayments.Models.SuccessResponse successResponse)
		{
			// Key with one SuccessResponse parameter, returning void.
			const string __id = "manageCardsSessionResponse.(Lcom/mitavel/OnlinePayments/models/SuccessResponse;)V";
			// One wrapper argument; the finally block keeps it alive.
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The response, or Java null.
				__args [0] = new JniArgumentValue ((successResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successResponse).Handle);
				// Void Java call on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SuccessResponse wrapper alive until the Java call returns.
				GC.KeepAlive (successResponse);
			}
		}
	}
}
