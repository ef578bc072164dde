/*
 * Exposes the static methods of the Java class com/mitavel/core/cardstore/CardStorageCardServer to
 * C#. Five of them take an auth token string and a request object. Each of those converts the
 * token to a Java string, packs it and the request handle into a JNI argument array, and invokes
 * the Java method through the shared _members table. It then wraps the returned Java object as the
 * matching response type. ResetInstance forwards a call with no arguments, and the class keeps no
 * managed state of its own between calls.
 */
using System;
using Android.Runtime;
using Android.Content;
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

using Com.Mitavel.Core.Models;

namespace Com.Mitavel.Core.Cardstore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']"
	[global::Android.Runtime.Register ("com/mitavel/core/cardstore/CardStorageCardServer", DoNotGenerateAcw=true)]
	public class CardStorageCardServer : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members resolved; ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table it uses to reach this class's Java
		/// methods and fields.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact Java class and managed type this wrapper
		/// binds, so the base class can tell them apart from subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether the wrapper
		/// takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected CardStorageCardServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI class name to the managed type. Every static call below is looked up here
		/// by a "name.(signature)return" key, which must match the Java method exactly or the call
		/// fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/cardstore/CardStorageCardServer", typeof (CardStorageCardServer));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']/method[@name='CreateSession' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsGetCardsRequest']]"
		[global::Android.Runtime.Register ("CreateSession", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;)Lcom/mitavel/core/models/PopsGetCardsResponse;", "")]
		public static unsafe PopsGetCardsResponse CreateSession (string authToken, PopsGetCardsRequest? request)
		{
			// NewString creates a JNI local reference; the finally block frees it so repeated
			// calls do not exhaust the local reference table.
			IntPtr native_authToken = JNIEnv.NewString (authToken);
			try {
				// The array lives on the stack and needs no cleanup. Slot order must follow the
				// Java signature: token first, request second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_authToken);
				// A null request goes to Java as a null reference (handle zero); otherwise the
				// request's existing Java handle is passed.
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Java method names are case-sensitive: this one is "CreateSession" with a capital
				// C, unlike the lower-case names below. It takes and returns the same model types
				// as getCards.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("CreateSession.(Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;)Lcom/mitavel/core/models/PopsGetCardsResponse;", __args);
				global::Com.Mitavel.Core.Models.PopsGetCardsResponse __rsval;
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. The ! only silences the nullable warning; a null Java result is not
				// checked here.
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsGetCardsResponse> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_authToken);
				// Keeps the managed request reachable until the Java call ends, so its handle in
				// __args stays valid for the whole call.
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']/method[@name='ResetInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ResetInstance", "()V", "")]
		public static unsafe void ResetInstance ()
		{
			// A null argument pointer matches the "()V" signature, which takes no parameters.
			_members.StaticMethods.InvokeVoidMethod ("ResetInstance.()V", (JniArgumentValue*) null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']/method[@name='createCard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsCreateCardRequest']]"
		[global::Android.Runtime.Register ("createCard", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateCardRequest;)Lcom/mitavel/core/models/PopsCreateCardResponse;", "")]
		public static unsafe PopsCreateCardResponse CreateCard (string authToken, PopsCreateCardRequest? request)
		{
			// Same marshalling as CreateSession; only the Java method, request type and response
			// type differ.
			IntPtr native_authToken = JNIEnv.NewString (authToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_authToken);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("createCard.(Ljava/lang/String;Lcom/mitavel/core/models/PopsCreateCardRequest;)Lcom/mitavel/core/models/PopsCreateCardResponse;", __args);
				global::Com.Mitavel.Core.Models.PopsCreateCardResponse __rsval;
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsCreateCardResponse> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_authToken);
				// Both cleanup steps run even when the Java call throws.
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']/method[@name='getCards' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsGetCardsRequest']]"
		[global::Android.Runtime.Register ("getCards", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;)Lcom/mitavel/core/models/PopsGetCardsResponse;", "")]
		public static unsafe PopsGetCardsResponse GetCards (string authToken, PopsGetCardsRequest? request)
		{
			IntPtr native_authToken = JNIEnv.NewString (authToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_authToken);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCards.(Ljava/lang/String;Lcom/mitavel/core/models/PopsGetCardsRequest;)Lcom/mitavel/core/models/PopsGetCardsResponse;", __args);
				global::Com.Mitavel.Core.Models.PopsGetCardsResponse __rsval;
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsGetCardsResponse> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_authToken);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']/method[@name='removeCard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsRemoveCardRequest']]"
		[global::Android.Runtime.Register ("removeCard", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsRemoveCardRequest;)Lcom/mitavel/core/models/PopsRemoveCardResponse;", "")]
		public static unsafe PopsRemoveCardResponse RemoveCard (string authToken, PopsRemoveCardRequest? request)
		{
			IntPtr native_authToken = JNIEnv.NewString (authToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_authToken);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The response wrapper is built before the finally block runs, so freeing the
				// token cannot affect it.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("removeCard.(Ljava/lang/String;Lcom/mitavel/core/models/PopsRemoveCardRequest;)Lcom/mitavel/core/models/PopsRemoveCardResponse;", __args);
				global::Com.Mitavel.Core.Models.PopsRemoveCardResponse __rsval;
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsRemoveCardResponse> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_authToken);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.cardstore']/class[@name='CardStorageCardServer']/method[@name='updateCard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mitavel.core.models.PopsUpdateCardRequest']]"
		[global::Android.Runtime.Register ("updateCard", "(Ljava/lang/String;Lcom/mitavel/core/models/PopsUpdateCardRequest;)Lcom/mitavel/core/models/PopsUpdateCardResponse;", "")]
		public static unsafe PopsUpdateCardResponse UpdateCard (string authToken, PopsUpdateCardRequest? request)
		{
			IntPtr native_authToken = JNIEnv.NewString (authToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_authToken);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("updateCard.(Ljava/lang/String;Lcom/mitavel/core/models/PopsUpdateCardRequest;)Lcom/mitavel/core/models/PopsUpdateCardResponse;", __args);
				global::Com.Mitavel.Core.Models.PopsUpdateCardResponse __rsval;
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.PopsUpdateCardResponse> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_authToken);
				global::System.GC.KeepAlive (request);
			}
		}
	}
}
