/*
 * Exposes a Java payments class to managed code as static methods that pass arguments across JNI
 * and call the Java static void method of the same name. Each method follows the same path: build
 * a stack buffer of JniArgumentValue slots in parameter order, fill it, hand it to the shared
 * _members.StaticMethods with a descriptor string, then release what was created in a finally
 * block. Managed objects go across as their JNI handle, or IntPtr.Zero when null. Strings are
 * copied into new Java strings whose local references are deleted afterwards. The only state the
 * methods share is the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Mitavel.OnlinePayments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']"
	[global::Android.Runtime.RegisterAttribute ("com/mitavel/OnlinePayments/MitavelPayments", DoNotGenerateAcw=true)]
	public sealed class MitavelPayments : global::Java.Lang.Object {
        /// <summary>
        /// Static peer table built once per type. It resolves the Java class by its JNI name and
        /// caches method IDs looked up by the __id strings, so the JNI name here must match the
        /// Register attribute above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/MitavelPayments", typeof (MitavelPayments));
		/// <summary>
		/// Raw JNI class handle, read from the same peer type as every method below. There is no
		/// local copy to keep in sync.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base Java.Lang.Object machinery to the shared table, so instance-level
		/// lookups and these static calls resolve against one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for. Both point at this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the threshold pair. It comes from the peer table, so it always
		/// equals typeof(MitavelPayments) as passed at construction of _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. The transfer value decides whether the wrapper
		/// takes over, copies or leaves the incoming reference. Being internal, outside code has no
		/// way to create instances, and every public member is static.
		/// </summary>
		internal MitavelPayments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='configure' and count(parameter)=4 and parameter[1][@type='com.mitavel.interfaces.MitavelAuthenticationDelegate'] and parameter[2][@type='boolean'] and parameter[3][@type='com.mitavel.OnlinePayments.config.LifecycleType'] and parameter[4][@type='android.app.Application']]"
		[Register ("configure", "(Lcom/mitavel/interfaces/MitavelAuthenticationDelegate;ZLcom/mitavel/OnlinePayments/config/LifecycleType;Landroid/app/Application;)V", "")]
		public static unsafe void Configure (global::Com.Mitavel.Interfaces.IMitavelAuthenticationDelegate authTokenCallback, bool isMultiLanguageSupported, global::Com.Mitavel.OnlinePayments.Config.LifecycleType lifecycle, global::Android.App.Application application)
		{
			// Key is name, a dot, then the JNI descriptor. Inside the parentheses, L...; is an
			// object, Z a boolean and V the void return. Here that gives object, boolean, object,
			// object, which matches the four slots filled below.
			const string __id = "configure.(Lcom/mitavel/interfaces/MitavelAuthenticationDelegate;ZLcom/mitavel/OnlinePayments/config/LifecycleType;Landroid/app/Application;)V";
			try {
				// The buffer lives on the stack and is freed when the method returns. Its length
				// must equal the descriptor's parameter count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The interface parameter is cast to Java.Lang.Object to read its handle. A
				// non-null implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before any Java code runs. Null becomes a null Java
				// reference.
				__args [0] = new JniArgumentValue ((authTokenCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authTokenCallback).Handle);
				// A bool is passed by value as a JNI boolean, matching the Z in the descriptor. No
				// reference is created, so nothing needs releasing for it.
				__args [1] = new JniArgumentValue (isMultiLanguageSupported);
				__args [2] = new JniArgumentValue ((lifecycle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycle).Handle);
				__args [3] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// Looks up (and caches) the static method ID by __id, then invokes it. Any Java
				// exception raised there surfaces as a managed exception, and the finally block
				// still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The handles in __args are plain pointers that the GC cannot see. Keeping the
				// managed wrappers reachable until after the call stops them from being collected
				// and their Java references released mid-call.
				GC.KeepAlive (authTokenCallback);
				GC.KeepAlive (lifecycle);
				GC.KeepAlive (application);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='createSession' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.CreateSessionCallback']]"
		[Register ("createSession", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CreateSessionCallback;)V", "")]
		public static unsafe void CreateSession (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, global::Com.Mitavel.OnlinePayments.Interfaces.ICreateSessionCallback createSessionCallback)
		{
			// Descriptor with two object parameters and a void return. The slot order below
			// (request first, callback second) must follow it.
			const string __id = "createSession.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CreateSessionCallback;)V";
			try {
				// Two slots for the two object arguments. No strings are passed, so the finally
				// block only needs keep-alives.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				__args [1] = new JniArgumentValue ((createSessionCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) createSessionCallback).Handle);
				// The method returns nothing. Any outcome of the Java call reaches managed code
				// only through the callback object passed in slot 1.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both arguments were passed only by handle, so both wrappers must outlive the
				// call.
				GC.KeepAlive (sessionRequest);
				GC.KeepAlive (createSessionCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayAddCard' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayAddCard", "(Ljava/lang/String;Ljava/lang/String;ZLcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "")]
		public static unsafe void DisplayAddCard (string sessionId, string systemId, bool isFirstCard, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback addCardCallback)
		{
			// Descriptor reads String, String, boolean, CardListCallback. The two String
			// parameters are why the two native_ locals are created before the try.
			const string __id = "displayAddCard.(Ljava/lang/String;Ljava/lang/String;ZLcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			// Each NewString makes a new Java string and returns a JNI local reference. These are
			// created before the try, so an exception thrown here skips the cleanup for any string
			// not yet made.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			IntPtr native_systemId = JNIEnv.NewString (systemId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue (native_systemId);
				__args [2] = new JniArgumentValue (isFirstCard);
				__args [3] = new JniArgumentValue ((addCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addCardCallback).Handle);
				// Slots 0 and 1 carry the string local references, slot 2 the boolean, and slot 3
				// the callback handle, in descriptor order.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting the local references frees entries in the thread's limited
				// local-reference table. Under JNI rules this does not destroy a Java string that
				// the called code kept a reference to.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_systemId);
				// The strings need no keep-alive because they have no managed wrapper. Only the
				// callback was passed as a wrapper's handle.
				GC.KeepAlive (addCardCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayAddCardAction' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayAddCardAction", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "")]
		public static unsafe void DisplayAddCardAction (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback addCardCallback)
		{
			// Same shape as CreateSession (a request object and a callback), but bound to a
			// different Java method and callback type.
			const string __id = "displayAddCardAction.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				// A card-list callback is passed here, the same callback interface used by
				// DisplayAddCard, DisplayEditCard, DisplayEditCardAction and GetCards.
				__args [1] = new JniArgumentValue ((addCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addCardCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (sessionRequest);
				GC.KeepAlive (addCardCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayCheckout' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayCheckout", "(Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "")]
		public static unsafe void DisplayCheckout (global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Checkout entry point taking a request object and an intent-to-pay callback. No
			// strings are involved, so only keep-alives follow.
			const string __id = "displayCheckout.(Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null request or callback becomes a null Java reference. Nothing on the managed
				// side checks for null before the call.
				__args [0] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				__args [1] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (checkoutRequest);
				GC.KeepAlive (intentToPayCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayCheckoutOnPreviousSession' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[3][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayCheckoutOnPreviousSession", "(Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "")]
		public static unsafe void DisplayCheckoutOnPreviousSession (string sessionId, global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Descriptor begins with a String, so slot 0 carries a newly created Java string
			// rather than an object handle.
			const string __id = "displayCheckoutOnPreviousSession.(Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			// Created outside the try. If it throws, neither DeleteLocalRef nor the keep-alives
			// run, but no Java call has been made yet either.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				__args [2] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string's local reference is released first, then the two object wrappers are
				// kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_sessionId);
				GC.KeepAlive (checkoutRequest);
				GC.KeepAlive (intentToPayCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayEditCard' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayEditCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "")]
		public static unsafe void DisplayEditCard (string sessionId, string systemId, string cardReferenceId, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback editCardCallback)
		{
			// Three String parameters precede the callback, so three local references are created
			// and three are deleted.
			const string __id = "displayEditCard.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			IntPtr native_systemId = JNIEnv.NewString (systemId);
			// Created last of the three. An exception here would skip deletion of the two earlier
			// references, because the try starts only after all three exist.
			IntPtr native_cardReferenceId = JNIEnv.NewString (cardReferenceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue (native_systemId);
				__args [2] = new JniArgumentValue (native_cardReferenceId);
				__args [3] = new JniArgumentValue ((editCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editCardCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes match the three NewString calls one for one. Adding a string parameter
				// means adding both a NewString and a DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_systemId);
				JNIEnv.DeleteLocalRef (native_cardReferenceId);
				GC.KeepAlive (editCardCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayEditCardAction' and count(parameter)=5 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.OnlinePayments.models.CardBrandType'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("displayEditCardAction", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CardBrandType;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "")]
		public static unsafe void DisplayEditCardAction (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, string cardDescription, global::Com.Mitavel.OnlinePayments.Models.CardBrandType brand, string lastFour, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback editCardCallback)
		{
			// Mixes kinds: object, String, object, String, callback. Slots alternate between
			// wrapper handles and new string references.
			const string __id = "displayEditCardAction.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CardBrandType;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			IntPtr native_cardDescription = JNIEnv.NewString (cardDescription);
			// Only the two string parameters get native_ locals. The brand and the request are
			// passed through their existing wrapper handles.
			IntPtr native_lastFour = JNIEnv.NewString (lastFour);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				__args [1] = new JniArgumentValue (native_cardDescription);
				// The brand value is a Java object reference, not an int, and goes across by
				// handle like the other wrappers.
				__args [2] = new JniArgumentValue ((brand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brand).Handle);
				__args [3] = new JniArgumentValue (native_lastFour);
				__args [4] = new JniArgumentValue ((editCardCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editCardCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the two created strings. The three wrapper-backed arguments are instead
				// protected by keep-alives below.
				JNIEnv.DeleteLocalRef (native_cardDescription);
				JNIEnv.DeleteLocalRef (native_lastFour);
				// Every argument passed by handle is listed here, three in total, matching slots
				// 0, 2 and 4.
				GC.KeepAlive (sessionRequest);
				GC.KeepAlive (brand);
				GC.KeepAlive (editCardCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayEditCardCheckout' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayEditCardCheckout", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "")]
		public static unsafe void DisplayEditCardCheckout (string sessionId, string cardReferenceId, global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Descriptor: String, String, CheckoutRequest, IntentToPayCallback. The two strings
			// fill slots 0 and 1.
			const string __id = "displayEditCardCheckout.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			// Second string created before the try. If it throws, the first string's local
			// reference is never deleted.
			IntPtr native_cardReferenceId = JNIEnv.NewString (cardReferenceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue (native_cardReferenceId);
				__args [2] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				__args [3] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Same static-invoke path as every other method. The cached method ID is keyed by
				// this method's own __id.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases both string references in creation order; order does not matter for JNI
				// local deletes.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_cardReferenceId);
				GC.KeepAlive (checkoutRequest);
				GC.KeepAlive (intentToPayCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayManageCards' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.SessionRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.SuccessResultCallback']]"
		[Register ("displayManageCards", "(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/SuccessResultCallback;)V", "")]
		public static unsafe void DisplayManageCards (global::Com.Mitavel.OnlinePayments.Models.SessionRequest sessionRequest, global::Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallback successResultCallback)
		{
			// Passes a SuccessResultCallback, a callback type that only this method uses among
			// those shown.
			const string __id = "displayManageCards.(Lcom/mitavel/OnlinePayments/models/SessionRequest;Lcom/mitavel/OnlinePayments/interfaces/SuccessResultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionRequest).Handle);
				__args [1] = new JniArgumentValue ((successResultCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successResultCallback).Handle);
				// Void call; the caller learns the result only through the callback in slot 1.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (sessionRequest);
				GC.KeepAlive (successResultCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayNewCardCheckout' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.mitavel.OnlinePayments.models.CheckoutRequest'] and parameter[4][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayNewCardCheckout", "(Ljava/lang/String;ZLcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "")]
		public static unsafe void DisplayNewCardCheckout (string sessionId, bool isFirstCard, global::Com.Mitavel.OnlinePayments.Models.CheckoutRequest checkoutRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Descriptor String, boolean, object, object; the Z in second position matches
			// isFirstCard in slot 1.
			const string __id = "displayNewCardCheckout.(Ljava/lang/String;ZLcom/mitavel/OnlinePayments/models/CheckoutRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sessionId);
				// The boolean is passed by value and needs no cleanup, unlike the string in slot
				// 0.
				__args [1] = new JniArgumentValue (isFirstCard);
				__args [2] = new JniArgumentValue ((checkoutRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkoutRequest).Handle);
				__args [3] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// One string reference to release, then the two wrapper-backed arguments are kept
				// alive.
				JNIEnv.DeleteLocalRef (native_sessionId);
				GC.KeepAlive (checkoutRequest);
				GC.KeepAlive (intentToPayCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='displayRevalidatePromptCheckout' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.ValidateAndPayRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("displayRevalidatePromptCheckout", "(Lcom/mitavel/OnlinePayments/models/ValidateAndPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "")]
		public static unsafe void DisplayRevalidatePromptCheckout (global::Com.Mitavel.OnlinePayments.Models.ValidateAndPayRequest validateAndPayRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Takes a ValidateAndPayRequest instead of the CheckoutRequest used by the other
			// checkout methods, with the same IntentToPayCallback type.
			const string __id = "displayRevalidatePromptCheckout.(Lcom/mitavel/OnlinePayments/models/ValidateAndPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((validateAndPayRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validateAndPayRequest).Handle);
				__args [1] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Blocks until the Java static method returns. Any later activity reaches managed
				// code only via the callback.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (validateAndPayRequest);
				GC.KeepAlive (intentToPayCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='getCards' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mitavel.OnlinePayments.interfaces.CardListCallback']]"
		[Register ("getCards", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V", "")]
		public static unsafe void GetCards (string sessionId, string systemid, global::Com.Mitavel.OnlinePayments.Interfaces.ICardListCallback retrieveCardsCallback)
		{
			// Descriptor: two Strings and a CardListCallback. The card list is not returned
			// directly; it can only arrive through the callback.
			const string __id = "getCards.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/OnlinePayments/interfaces/CardListCallback;)V";
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			// Second string local; the parameter is spelled systemid here, unlike systemId
			// elsewhere, and the local follows that spelling.
			IntPtr native_systemid = JNIEnv.NewString (systemid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue (native_systemid);
				__args [2] = new JniArgumentValue ((retrieveCardsCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) retrieveCardsCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both string references are deleted whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_systemid);
				GC.KeepAlive (retrieveCardsCallback);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments']/class[@name='MitavelPayments']/method[@name='saveIntentToPay' and count(parameter)=2 and parameter[1][@type='com.mitavel.OnlinePayments.models.IntentToPayRequest'] and parameter[2][@type='com.mitavel.OnlinePayments.interfaces.IntentToPayCallback']]"
		[Register ("saveIntentToPay", "(Lcom/mitavel/OnlinePayments/models/IntentToPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V", "")]
		public static unsafe void SaveIntentToPay (global::Com.Mitavel.OnlinePayments.Models.IntentToPayRequest intentToPayRequest, global::Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallback intentToPayCallback)
		{
			// Two object parameters with a void return; the request and callback fill slots 0 and
			// 1 in that order.
			const string __id = "saveIntentToPay.(Lcom/mitavel/OnlinePayments/models/IntentToPayRequest;Lcom/mitavel/OnlinePayments/interfaces/IntentToPayCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((intentToPayRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayRequest).Handle);
				__args [1] = new JniArgumentValue ((intentToPayCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentToPayCallback).Handle);
				// Shares the IntentToPayCallback type with the display checkout methods, so one
				// implementation can serve any of them.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the request wrapper reachable until the Java call has returned, mirroring
				// the callback keep-alive above it.
				GC.KeepAlive (intentToPayRequest);
				GC.KeepAlive (intentToPayCallback);
			}
		}
		
	}
}
