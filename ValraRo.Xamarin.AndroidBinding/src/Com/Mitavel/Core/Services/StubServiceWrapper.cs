/*
 * Exposes an existing Java class to managed code as a peer type with seven void operations, each
 * taking several strings, a callback object and, in all but GetConfig, a request object. Each
 * public method follows the same path. It turns the strings into JNI local references and packs
 * them, with the object handles, into a stack array in the order of the Java signature. It then
 * invokes the Java method through the static _members, frees the local references and keeps the
 * managed object arguments alive until the call returns. Calls in the other direction, from Java
 * into a managed subclass override, go through a cached delegate to a static n_ method. That
 * method rebuilds managed arguments from raw handles and calls the virtual method. All members
 * share the one static _members instance for class lookup, method lookup and dispatch.
 */
using Android.Runtime;
using Com.Mitavel.Core.Interfaces;
using Com.Mitavel.Core.Models;
using Java.Interop;
using System;

namespace Com.Mitavel.Core.Services
{
    /// <summary>
    /// Binds the existing Java class com/mitavel/core/services/StubServiceWrapper. DoNotGenerateAcw
    /// = true means no Java callable wrapper is produced for this type, so the Java class must
    /// already exist in the bound library under exactly this name.
    /// </summary>
    [Register("com/mitavel/core/services/StubServiceWrapper", DoNotGenerateAcw = true)]
    public class StubServiceWrapper : Java.Lang.Object, IOpsService
    {
        /// <summary>
        /// JNI handle of the Java class, read from _members at each access. The `new` modifier
        /// hides the same-named member of the base type, so code that names this class gets this
        /// Java class and not the base one.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own _members is what points the base Java.Lang.Object machinery
        /// (handle lookup, method invocation) at the bound Java class instead of java.lang.Object.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together describe the bound class. The runtime compares
        /// an instance's real type against them to tell a plain wrapper of the Java object apart
        /// from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives typeof(StubServiceWrapper), as stored in _members. An instance of a managed
        /// subclass has a different runtime type than this value, which is how it is recognised as
        /// a subclass.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor wraps a Java object that already exists: javaReference is its
        /// handle, and transfer says whether this wrapper takes over that reference or creates its
        /// own. There is no public constructor, so managed code cannot make a new Java instance
        /// through this type directly.
        /// </summary>
        protected StubServiceWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of CreateCard. It stays null until the
        /// handler getter first runs. Holding it in a static field keeps the delegate reachable, so
        /// it is not collected while native code can still call it.
        /// </summary>
        private static Delegate cb_CreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_;
        /// <summary>
        /// Handler getter named as the third argument of the Register attribute on CreateCard. The
        /// runtime looks it up by that name when it registers native methods for a managed subclass
        /// that overrides CreateCard.
        /// </summary>
        private static Delegate GetCreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_Handler()
        {
            // The first call builds the delegate and every later call returns the same one. The
            // Action has nine IntPtr parameters: the JNI environment, the Java this, then the
            // seven Java arguments. It must match n_CreateCard exactly for the cast to compile.
            // CreateDelegate wraps the target so that a managed exception thrown inside goes to
            // the runtime's unhandled-exception handling instead of unwinding through the native
            // caller.
            if (cb_CreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_ == null)
                cb_CreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_);
            return cb_CreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_;
        }

        /// <summary>
        /// Runs when Java calls CreateCard on an object whose managed peer overrides it. Every
        /// IntPtr here is a JNI reference owned by the Java side. That is why each conversion below
        /// uses DoNotTransfer and leaves freeing the reference to the JVM when the native call
        /// returns.
        /// </summary>
        private static void n_CreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_url2, IntPtr native_url3, IntPtr native_authToken, IntPtr native_temp, IntPtr native_updateCardRequest, IntPtr native__callback)
        {
            // Finds the managed wrapper for the Java this, creating one if none is registered. The
            // call at the end then dispatches virtually to the subclass override.
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. A Java null arrives as IntPtr.Zero and
            // comes out as null, so an override can receive null for any of the five strings.
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            string url2 = global::Android.Runtime.JNIEnv.GetString(native_url2, JniHandleOwnership.DoNotTransfer);
            string url3 = global::Android.Runtime.JNIEnv.GetString(native_url3, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            string temp = global::Android.Runtime.JNIEnv.GetString(native_temp, JniHandleOwnership.DoNotTransfer);
            // The request arrives as a managed wrapper around the same Java object, not a copy, so
            // changes made through it are visible to Java. A null Java argument gives null here.
            PopsCreateCardRequest updateCardRequest = global::Java.Lang.Object.GetObject<PopsCreateCardRequest>(native_updateCardRequest, JniHandleOwnership.DoNotTransfer);
            // Because the target type is an interface, GetObject returns an object implementing
            // ICreateCardCallback for the Java callback. If the callback was implemented in C#,
            // GetObject returns that managed object itself.
            ICreateCardCallback callback = global::Java.Lang.Object.GetObject<ICreateCardCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // The arguments keep the Java order, with authToken fourth and temp fifth. All five
            // strings share one type, so swapping two of them would still compile and would pass
            // the wrong values.
            __this.CreateCard(url, url2, url3, authToken, temp, updateCardRequest, callback);
        }

        /// <summary>
        /// The JNI descriptor lists five String parameters, then the request and callback types,
        /// and V for a void return. The descriptor, the C# parameter list, the n_ signature and the
        /// Action arity must all change together.
        /// </summary>
        [Register("CreateCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateCardRequest;Lcom/mitavel/core/interfaces/CreateCardCallback;)V", "GetCreateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateCardRequest_Lcom_mitavel_core_interfaces_CreateCardCallback_Handler")]
        public virtual unsafe void CreateCard(string url, string url2, string url3, string authToken, string temp, Com.Mitavel.Core.Models.PopsCreateCardRequest updateCardRequest, Com.Mitavel.Core.Interfaces.ICreateCardCallback callback)
        {
            // Each NewString makes a JNI local reference to a new Java string with the same text.
            // A null argument gives IntPtr.Zero, which Java sees as null.
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_url2 = JNIEnv.NewString(url2);
            IntPtr native_url3 = JNIEnv.NewString(url3);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            IntPtr native_temp = JNIEnv.NewString(temp);
            // If the Java method throws, the exception surfaces here as a managed exception. The
            // finally block still runs, so the five local references are freed on both success and
            // failure.
            try
            {
                // Seven slots, one per Java parameter: five strings, the request and the callback.
                // The array lives on the stack for this call only, and its index order is the
                // order Java receives the arguments in.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_url2);
                __args[2] = new JniArgumentValue(native_url3);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue(native_temp);
                // A null request becomes IntPtr.Zero, which is Java null. Otherwise the wrapper's
                // Handle is passed. The cast to Java.Lang.Object is what gives access to Handle.
                __args[5] = new JniArgumentValue((updateCardRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)updateCardRequest).Handle);
                // For the callback, the cast throws InvalidCastException unless the
                // ICreateCardCallback implementation derives from Java.Lang.Object. In that case
                // Java is never called.
                __args[6] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // The key is the method name, a dot, then the JNI descriptor, and _members uses it
                // to find the Java method. A key that matches no Java method fails at call time,
                // not at build time. When this object is a managed subclass, the call is made
                // non-virtually on the bound class. A subclass override that calls base.CreateCard
                // therefore reaches Java instead of calling itself again.
                _members.InstanceMethods.InvokeVirtualVoidMethod("CreateCard.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateCardRequest;Lcom/mitavel/core/interfaces/CreateCardCallback;)V", this, __args);
            }
            finally
            {
                // Local references are a limited per-thread resource. Deleting them right after
                // the call keeps a thread that calls this many times in a loop from exhausting the
                // table.
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_url2);
                JNIEnv.DeleteLocalRef(native_url3);
                JNIEnv.DeleteLocalRef(native_authToken);
                JNIEnv.DeleteLocalRef(native_temp);
                // The handles in __args are raw values and do not keep the managed wrappers
                // reachable. KeepAlive holds the request and callback until the Java call has
                // returned, so neither can be finalized mid-call. Strings need no such step
                // because NewString gave Java its own references.
                GC.KeepAlive(updateCardRequest);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls that reach a managed CreateSession override. It plays the
        /// same role as the CreateCard delegate.
        /// </summary>
        private static Delegate cb_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_;
        private static Delegate GetCreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_Handler()
        {
            // This Action has eight IntPtr parameters: the environment, this, and six Java
            // arguments (four strings, the session request and the callback). That is one fewer
            // than the card methods, because CreateSession has no temp string.
            if (cb_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_ == null)
                cb_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_);
            return cb_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_;
        }

        /// <summary>
        /// Here native_sessionRequest follows native_authToken directly, matching the descriptor's
        /// four leading String parameters.
        /// </summary>
        private static void n_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_url2, IntPtr native_url3, IntPtr native_authToken, IntPtr native_sessionRequest, IntPtr native__callback)
        {
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            string url2 = global::Android.Runtime.JNIEnv.GetString(native_url2, JniHandleOwnership.DoNotTransfer);
            string url3 = global::Android.Runtime.JNIEnv.GetString(native_url3, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            // Gives null when Java passed null, and otherwise a wrapper over the caller's Java
            // request object.
            PopsCreateSessionRequest sessionRequest = global::Java.Lang.Object.GetObject<PopsCreateSessionRequest>(native_sessionRequest, JniHandleOwnership.DoNotTransfer);
            ISessionCreateCallback callback = global::Java.Lang.Object.GetObject<ISessionCreateCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // The override receives the arguments in Java order: url, url2, url3, authToken, then
            // the request and the callback.
            __this.CreateSession(url, url2, url3, authToken, sessionRequest, callback);
        }

        /// <summary>
        /// The descriptor has four String parameters before the request and callback. It must stay
        /// in step with the C# parameters and the six-slot array below.
        /// </summary>
        [Register("CreateSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateSessionRequest;Lcom/mitavel/core/interfaces/SessionCreateCallback;)V", "GetCreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsCreateSessionRequest_Lcom_mitavel_core_interfaces_SessionCreateCallback_Handler")]
        public virtual unsafe void CreateSession(string url, string url2, string url3, string authToken, Com.Mitavel.Core.Models.PopsCreateSessionRequest sessionRequest, Com.Mitavel.Core.Interfaces.ISessionCreateCallback callback)
        {
            // Four local references, one per string parameter. Each is released in the finally
            // block below.
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_url2 = JNIEnv.NewString(url2);
            IntPtr native_url3 = JNIEnv.NewString(url3);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            try
            {
                // Six slots: indexes 0 to 3 hold the strings, 4 the request handle and 5 the
                // callback handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_url2);
                __args[2] = new JniArgumentValue(native_url3);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue((sessionRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)sessionRequest).Handle);
                // If the callback implementation is not a Java.Lang.Object, this cast throws
                // before Java is called. The finally block still frees the four strings.
                __args[5] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // This key must match the Register descriptor character for character, since both
                // name the same Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod("CreateSession.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateSessionRequest;Lcom/mitavel/core/interfaces/SessionCreateCallback;)V", this, __args);
            }
            finally
            {
                // The four deletes pair with the four NewString calls. Adding a string parameter
                // means adding both.
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_url2);
                JNIEnv.DeleteLocalRef(native_url3);
                JNIEnv.DeleteLocalRef(native_authToken);
                // Keeps the session request and the callback reachable until Java has returned
                // from the call.
                GC.KeepAlive(sessionRequest);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into a managed GetCards override. It is filled on the
        /// first handler lookup.
        /// </summary>
        private static Delegate cb_GetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_;
        private static Delegate GetGetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_Handler()
        {
            // Nine IntPtr parameters, the same shape as CreateCard, with a PopsGetCardsRequest in
            // the request slot.
            if (cb_GetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_ == null)
                cb_GetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_);
            return cb_GetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_;
        }

        /// <summary>
        /// Five strings, then getCardRequest, then the callback. Every reference is borrowed from
        /// the Java caller, so DoNotTransfer is used throughout.
        /// </summary>
        private static void n_GetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_url2, IntPtr native_url3, IntPtr native_authToken, IntPtr native_temp, IntPtr native_getCardRequest, IntPtr native__callback)
        {
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            string url2 = global::Android.Runtime.JNIEnv.GetString(native_url2, JniHandleOwnership.DoNotTransfer);
            string url3 = global::Android.Runtime.JNIEnv.GetString(native_url3, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            string temp = global::Android.Runtime.JNIEnv.GetString(native_temp, JniHandleOwnership.DoNotTransfer);
            // The request is wrapped, not copied. A null Java request reaches the override as
            // null.
            PopsGetCardsRequest getCardRequest = global::Java.Lang.Object.GetObject<PopsGetCardsRequest>(native_getCardRequest, JniHandleOwnership.DoNotTransfer);
            IGetCardsCallback callback = global::Java.Lang.Object.GetObject<IGetCardsCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the subclass's GetCards, passing the arguments in descriptor order.
            __this.GetCards(url, url2, url3, authToken, temp, getCardRequest, callback);
        }

        /// <summary>
        /// Same shape as CreateCard: five String parameters, the request, the callback and a void
        /// return. Only the request and callback types differ.
        /// </summary>
        [Register("GetCards", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;Lcom/mitavel/core/interfaces/GetCardsCallback;)V", "GetGetCards_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsGetCardsRequest_Lcom_mitavel_core_interfaces_GetCardsCallback_Handler")]
        public virtual unsafe void GetCards(string url, string url2, string url3, string authToken, string temp, Com.Mitavel.Core.Models.PopsGetCardsRequest getCardRequest, Com.Mitavel.Core.Interfaces.IGetCardsCallback callback)
        {
            // Five local references are made before the try. All five are released in the finally
            // block.
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_url2 = JNIEnv.NewString(url2);
            IntPtr native_url3 = JNIEnv.NewString(url3);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            IntPtr native_temp = JNIEnv.NewString(temp);
            try
            {
                // 7 = five strings + request + callback, and each index matches the descriptor
                // position.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_url2);
                __args[2] = new JniArgumentValue(native_url3);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue(native_temp);
                // IntPtr.Zero for a null request, otherwise the handle of the Java object it
                // wraps.
                __args[5] = new JniArgumentValue((getCardRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)getCardRequest).Handle);
                __args[6] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // As with the other methods, a managed subclass makes this call non-virtual on the
                // bound class, and a plain wrapper makes it virtual.
                _members.InstanceMethods.InvokeVirtualVoidMethod("GetCards.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;Lcom/mitavel/core/interfaces/GetCardsCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_url2);
                JNIEnv.DeleteLocalRef(native_url3);
                JNIEnv.DeleteLocalRef(native_authToken);
                JNIEnv.DeleteLocalRef(native_temp);
                // The raw handles in __args do not root their wrappers, so these KeepAlive calls
                // hold the request and callback until the Java call ends.
                GC.KeepAlive(getCardRequest);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into a managed GetConfig override.
        /// </summary>
        private static Delegate cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_;
        private static Delegate GetGetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_Handler()
        {
            // Nine IntPtr parameters: the environment, this, six strings and the callback. The
            // count is the same as the card methods, but every argument slot before the callback
            // holds a string.
            if (cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_ == null)
                cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_);
            return cb_GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_;
        }

        /// <summary>
        /// This is the only callback here with no request object. All six leading arguments are
        /// read with GetString.
        /// </summary>
        private static void n_GetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_baseurl, IntPtr native_configurl, IntPtr native_deviceurl, IntPtr native_authToken, IntPtr native_systemid, IntPtr native_productype, IntPtr native__callback)
        {
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string baseurl = global::Android.Runtime.JNIEnv.GetString(native_baseurl, JniHandleOwnership.DoNotTransfer);
            string configurl = global::Android.Runtime.JNIEnv.GetString(native_configurl, JniHandleOwnership.DoNotTransfer);
            string deviceurl = global::Android.Runtime.JNIEnv.GetString(native_deviceurl, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            string systemid = global::Android.Runtime.JNIEnv.GetString(native_systemid, JniHandleOwnership.DoNotTransfer);
            // Any of the six strings can be null when Java passed null.
            string productype = global::Android.Runtime.JNIEnv.GetString(native_productype, JniHandleOwnership.DoNotTransfer);
            IGetConfigCallback callback = global::Java.Lang.Object.GetObject<IGetConfigCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // Order is baseurl, configurl, deviceurl, authToken, systemid, productype, callback.
            // Mixing up the positions would still compile.
            __this.GetConfig(baseurl, configurl, deviceurl, authToken, systemid, productype, callback);
        }

        /// <summary>
        /// Six String parameters and then the callback. This descriptor differs from the card
        /// methods in the type at position six.
        /// </summary>
        [Register("GetConfig", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/GetConfigCallback;)V", "GetGetConfig_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_interfaces_GetConfigCallback_Handler")]
        public virtual unsafe void GetConfig(string baseurl, string configurl, string deviceurl, string authToken, string systemid, string productype, Com.Mitavel.Core.Interfaces.IGetConfigCallback callback)
        {
            // Six local references, the most of any method in this class. Each has a matching
            // delete in the finally block.
            IntPtr native_baseurl = JNIEnv.NewString(baseurl);
            IntPtr native_configurl = JNIEnv.NewString(configurl);
            IntPtr native_deviceurl = JNIEnv.NewString(deviceurl);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            IntPtr native_systemid = JNIEnv.NewString(systemid);
            IntPtr native_productype = JNIEnv.NewString(productype);
            try
            {
                // 7 = six strings + callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_baseurl);
                __args[1] = new JniArgumentValue(native_configurl);
                __args[2] = new JniArgumentValue(native_deviceurl);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue(native_systemid);
                __args[5] = new JniArgumentValue(native_productype);
                // The only object handle in this call. Null becomes Java null, and a callback that
                // is not a Java.Lang.Object makes the cast throw.
                __args[6] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // Looks up the six-string GetConfig descriptor. It must match the Register
                // attribute above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("GetConfig.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/interfaces/GetConfigCallback;)V", this, __args);
            }
            finally
            {
                // The six deletes mirror the six NewString calls.
                JNIEnv.DeleteLocalRef(native_baseurl);
                JNIEnv.DeleteLocalRef(native_configurl);
                JNIEnv.DeleteLocalRef(native_deviceurl);
                JNIEnv.DeleteLocalRef(native_authToken);
                JNIEnv.DeleteLocalRef(native_systemid);
                JNIEnv.DeleteLocalRef(native_productype);
                // Only the callback needs KeepAlive, since there is no request object.
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into a managed RemoveCard override.
        /// </summary>
        private static Delegate cb_RemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_;
        private static Delegate GetRemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_Handler()
        {
            // Nine IntPtr parameters: the environment, this, five strings, the remove request and
            // the callback.
            if (cb_RemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_ == null)
                cb_RemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_);
            return cb_RemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_;
        }

        /// <summary>
        /// The same conversion steps as the other card operations, with a PopsRemoveCardRequest in
        /// the sixth argument position.
        /// </summary>
        private static void n_RemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_url2, IntPtr native_url3, IntPtr native_authToken, IntPtr native_temp, IntPtr native_removeCardRequest, IntPtr native__callback)
        {
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            string url2 = global::Android.Runtime.JNIEnv.GetString(native_url2, JniHandleOwnership.DoNotTransfer);
            string url3 = global::Android.Runtime.JNIEnv.GetString(native_url3, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            string temp = global::Android.Runtime.JNIEnv.GetString(native_temp, JniHandleOwnership.DoNotTransfer);
            // Wraps the caller's Java request object, or gives null for a Java null.
            PopsRemoveCardRequest removeCardRequest = global::Java.Lang.Object.GetObject<PopsRemoveCardRequest>(native_removeCardRequest, JniHandleOwnership.DoNotTransfer);
            IRemoveCardCallback callback = global::Java.Lang.Object.GetObject<IRemoveCardCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a subclass's RemoveCard receives the call.
            __this.RemoveCard(url, url2, url3, authToken, temp, removeCardRequest, callback);
        }

        /// <summary>
        /// Five String parameters, the remove request, the callback and a void return.
        /// </summary>
        [Register("RemoveCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsRemoveCardRequest;Lcom/mitavel/core/interfaces/RemoveCardCallback;)V", "GetRemoveCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsRemoveCardRequest_Lcom_mitavel_core_interfaces_RemoveCardCallback_Handler")]
        public virtual unsafe void RemoveCard(string url, string url2, string url3, string authToken, string temp, Com.Mitavel.Core.Models.PopsRemoveCardRequest removeCardRequest, Com.Mitavel.Core.Interfaces.IRemoveCardCallback callback)
        {
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_url2 = JNIEnv.NewString(url2);
            IntPtr native_url3 = JNIEnv.NewString(url3);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            IntPtr native_temp = JNIEnv.NewString(temp);
            try
            {
                // 7 = five strings + request + callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_url2);
                __args[2] = new JniArgumentValue(native_url3);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue(native_temp);
                // Null maps to IntPtr.Zero, and otherwise the handle of the Java object behind the
                // wrapper is passed.
                __args[5] = new JniArgumentValue((removeCardRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)removeCardRequest).Handle);
                __args[6] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // The descriptor in this key must match the Register attribute exactly, or the
                // lookup fails when the call is made.
                _members.InstanceMethods.InvokeVirtualVoidMethod("RemoveCard.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsRemoveCardRequest;Lcom/mitavel/core/interfaces/RemoveCardCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_url2);
                JNIEnv.DeleteLocalRef(native_url3);
                JNIEnv.DeleteLocalRef(native_authToken);
                JNIEnv.DeleteLocalRef(native_temp);
                // Holds the request and callback reachable until Java has returned.
                GC.KeepAlive(removeCardRequest);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into a managed SaveTender override.
        /// </summary>
        private static Delegate cb_SaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_;
        private static Delegate GetSaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_Handler()
        {
            // Nine IntPtr parameters, in the same layout as the card methods, with a
            // PopsSaveTenderRequest and an ITenderCreateCallback in the last two positions.
            if (cb_SaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_ == null)
                cb_SaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_);
            return cb_SaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_;
        }

        /// <summary>
        /// The request parameter is named native_request, but it sits in the same sixth argument
        /// position as the card methods' request objects.
        /// </summary>
        private static void n_SaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_url2, IntPtr native_url3, IntPtr native_authToken, IntPtr native_temp, IntPtr native_request, IntPtr native__callback)
        {
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            string url2 = global::Android.Runtime.JNIEnv.GetString(native_url2, JniHandleOwnership.DoNotTransfer);
            string url3 = global::Android.Runtime.JNIEnv.GetString(native_url3, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            string temp = global::Android.Runtime.JNIEnv.GetString(native_temp, JniHandleOwnership.DoNotTransfer);
            PopsSaveTenderRequest request = global::Java.Lang.Object.GetObject<PopsSaveTenderRequest>(native_request, JniHandleOwnership.DoNotTransfer);
            // The Java callback is reached through the ITenderCreateCallback interface. A null
            // Java argument gives null.
            ITenderCreateCallback callback = global::Java.Lang.Object.GetObject<ITenderCreateCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // Passes the managed arguments on in descriptor order to the subclass override.
            __this.SaveTender(url, url2, url3, authToken, temp, request, callback);
        }

        /// <summary>
        /// Five String parameters, the tender request, the callback and a void return.
        /// </summary>
        [Register("SaveTender", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsSaveTenderRequest;Lcom/mitavel/core/interfaces/TenderCreateCallback;)V", "GetSaveTender_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsSaveTenderRequest_Lcom_mitavel_core_interfaces_TenderCreateCallback_Handler")]
        public virtual unsafe void SaveTender(string url, string url2, string url3, string authToken, string temp, Com.Mitavel.Core.Models.PopsSaveTenderRequest request, Com.Mitavel.Core.Interfaces.ITenderCreateCallback callback)
        {
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_url2 = JNIEnv.NewString(url2);
            IntPtr native_url3 = JNIEnv.NewString(url3);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            IntPtr native_temp = JNIEnv.NewString(temp);
            try
            {
                // 7 = five strings + request + callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_url2);
                __args[2] = new JniArgumentValue(native_url3);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue(native_temp);
                __args[5] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                // A callback that is not a Java.Lang.Object makes this cast throw. The local
                // references are still freed by the finally block.
                __args[6] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // Invokes SaveTender on the Java object, non-virtually when this object is a
                // managed subclass.
                _members.InstanceMethods.InvokeVirtualVoidMethod("SaveTender.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsSaveTenderRequest;Lcom/mitavel/core/interfaces/TenderCreateCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_url2);
                JNIEnv.DeleteLocalRef(native_url3);
                JNIEnv.DeleteLocalRef(native_authToken);
                JNIEnv.DeleteLocalRef(native_temp);
                // Keeps the request and callback alive for the length of the Java call.
                GC.KeepAlive(request);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into a managed UpdateCard override.
        /// </summary>
        private static Delegate cb_UpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_;
        private static Delegate GetUpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_Handler()
        {
            // Nine IntPtr parameters, matching the seven Java arguments plus the environment and
            // this.
            if (cb_UpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_ == null)
                cb_UpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_UpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_);
            return cb_UpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_;
        }

        /// <summary>
        /// Same layout as CreateCard, but with a PopsUpdateCardRequest and an IUpdateCardCallback
        /// in the last two positions.
        /// </summary>
        private static void n_UpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_url2, IntPtr native_url3, IntPtr native_authToken, IntPtr native_temp, IntPtr native_updateCardRequest, IntPtr native__callback)
        {
            StubServiceWrapper __this = global::Java.Lang.Object.GetObject<StubServiceWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            string url2 = global::Android.Runtime.JNIEnv.GetString(native_url2, JniHandleOwnership.DoNotTransfer);
            string url3 = global::Android.Runtime.JNIEnv.GetString(native_url3, JniHandleOwnership.DoNotTransfer);
            string authToken = global::Android.Runtime.JNIEnv.GetString(native_authToken, JniHandleOwnership.DoNotTransfer);
            string temp = global::Android.Runtime.JNIEnv.GetString(native_temp, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java update request, or gives null when Java passed null.
            PopsUpdateCardRequest updateCardRequest = global::Java.Lang.Object.GetObject<PopsUpdateCardRequest>(native_updateCardRequest, JniHandleOwnership.DoNotTransfer);
            IUpdateCardCallback callback = global::Java.Lang.Object.GetObject<IUpdateCardCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the subclass's UpdateCard in descriptor order.
            __this.UpdateCard(url, url2, url3, authToken, temp, updateCardRequest, callback);
        }

        /// <summary>
        /// Five String parameters, the update request, the callback and a void return.
        /// </summary>
        [Register("UpdateCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsUpdateCardRequest;Lcom/mitavel/core/interfaces/UpdateCardCallback;)V", "GetUpdateCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_mitavel_core_models_PopsUpdateCardRequest_Lcom_mitavel_core_interfaces_UpdateCardCallback_Handler")]
        public virtual unsafe void UpdateCard(string url, string url2, string url3, string authToken, string temp, Com.Mitavel.Core.Models.PopsUpdateCardRequest updateCardRequest, Com.Mitavel.Core.Interfaces.IUpdateCardCallback callback)
        {
            // Five local references, each paired with a delete in the finally block below.
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_url2 = JNIEnv.NewString(url2);
            IntPtr native_url3 = JNIEnv.NewString(url3);
            IntPtr native_authToken = JNIEnv.NewString(authToken);
            IntPtr native_temp = JNIEnv.NewString(temp);
            try
            {
                // 7 = five strings + request + callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_url2);
                __args[2] = new JniArgumentValue(native_url3);
                __args[3] = new JniArgumentValue(native_authToken);
                __args[4] = new JniArgumentValue(native_temp);
                // Null becomes IntPtr.Zero, and otherwise the wrapped Java object's handle is
                // passed.
                __args[5] = new JniArgumentValue((updateCardRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)updateCardRequest).Handle);
                __args[6] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // Calls UpdateCard on the Java object. The key's descriptor must match the
                // Register attribute on this method.
                _members.InstanceMethods.InvokeVirtualVoidMethod("UpdateCard.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/PopsUpdateCardRequest;Lcom/mitavel/core/interfaces/UpdateCardCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_url2);
                JNIEnv.DeleteLocalRef(native_url3);
                JNIEnv.DeleteLocalRef(native_authToken);
                JNIEnv.DeleteLocalRef(native_temp);
                // Keeps the update request and callback reachable until the Java call returns.
                GC.KeepAlive(updateCardRequest);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Set up once during static initialization with the JNI class name and
        /// typeof(StubServiceWrapper). Every property and every InvokeVirtualVoidMethod call above
        /// reads it. Its class name must therefore be the same Java class named in the Register
        /// attribute on the type. It resolves each method key to a JNI method on first use and
        /// reuses that result afterwards.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/StubServiceWrapper", typeof(StubServiceWrapper));

    }
}
