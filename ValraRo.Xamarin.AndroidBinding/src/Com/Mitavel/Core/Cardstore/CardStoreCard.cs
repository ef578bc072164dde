/*
 * Exposes the Java class com/mitavel/core/cardstore/CardStoreCard to .NET through JNI, in both
 * directions. In the first direction, managed code reads and writes card flags, strings and
 * factory results by passing a "name.signature" id to the shared _members table, which invokes
 * that Java method on this instance's handle. In the second, Java calls reach the static n_*
 * methods, whose delegates the Get*Handler methods build once when the Register attribute names
 * them. Each n_* finds the managed peer for native__this and forwards to the virtual member, so a
 * managed override runs. Strings cross as new local refs that are deleted after the call, while
 * Boolean and object arguments cross as existing handles held alive with GC.KeepAlive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Cardstore
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class instead of producing a new
	/// Java wrapper class for it, and the base EncryptedCard binding supplies the inherited
	/// members.
	/// </summary>
	[global::Android.Runtime.Register("com/mitavel/core/cardstore/CardStoreCard", DoNotGenerateAcw=true)]
	public class CardStoreCard : global::Com.Mitavel.Core.Models.EncryptedCard
	{

		/// <summary>
		/// Holds the delegate for getDefault. It stays null until the handler first runs, and later
		/// requests reuse the same instance.
		/// </summary>
		static Delegate cb_getDefault;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Default getter; the runtime asks it for the
		/// delegate that Java's getDefault calls are routed to.
		/// </summary>
		static Delegate GetGetDefaultHandler ()
		{
			if (cb_getDefault == null)
				cb_getDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefault);
			return cb_getDefault;
		}

		/// <summary>
		/// Entry point for Java calling getDefault. DoNotTransfer leaves the incoming handle owned
		/// by Java, and ToLocalJniHandle returns a fresh local ref that Java takes over.
		/// </summary>
		static IntPtr n_GetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the existing managed wrapper for the Java object; the null-forgiving
			// operator assumes one is always found.
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Default);
		}
#pragma warning restore 0169

		static Delegate cb_setDefault_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetDefault_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDefault_Ljava_lang_Boolean_ == null)
				cb_setDefault_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefault_Ljava_lang_Boolean_);
			return cb_setDefault_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java null arrives as a zero handle, which GetObject maps to a null Boolean, so null
		/// reaches the setter unchanged.
		/// </summary>
		static void n_SetDefault_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_val)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? val = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_val, JniHandleOwnership.DoNotTransfer);
			__this.Default = val;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses a boxed Java Boolean rather than bool, so the value has three states: true, false
		/// and null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? Default {
			[Register ("getDefault", "()Ljava/lang/Boolean;", "GetGetDefaultHandler")]
			get {
				const string __id = "getDefault.()Ljava/lang/Boolean;";
				// Calls getDefault virtually on the Java side, so a Java subclass override of
				// getDefault also takes effect here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own the local ref the call produced,
				// so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefault", "(Ljava/lang/Boolean;)V", "GetSetDefault_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDefault.(Ljava/lang/Boolean;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null value is sent as IntPtr.Zero, which Java sees as null; the cast to
				// Java.Lang.Object is only there to read Handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the wrapper reachable until the Java call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_getDefault, here for getLastCardAddedFlag.
		/// </summary>
		static Delegate cb_getLastCardAddedFlag;
#pragma warning disable 0169
		static Delegate GetGetLastCardAddedFlagHandler ()
		{
			if (cb_getLastCardAddedFlag == null)
				cb_getLastCardAddedFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastCardAddedFlag);
			return cb_getLastCardAddedFlag;
		}

		/// <summary>
		/// Forwards Java's getLastCardAddedFlag to the virtual managed property and returns a new
		/// local ref.
		/// </summary>
		static IntPtr n_GetLastCardAddedFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastCardAddedFlag);
		}
#pragma warning restore 0169

		static Delegate cb_setLastCardAddedFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetLastCardAddedFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setLastCardAddedFlag_Ljava_lang_Boolean_ == null)
				cb_setLastCardAddedFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastCardAddedFlag_Ljava_lang_Boolean_);
			return cb_setLastCardAddedFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Null from Java becomes a null flag here, exactly as in n_SetDefault_Ljava_lang_Boolean_.
		/// </summary>
		static void n_SetLastCardAddedFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastCardAddedFlag)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? lastCardAddedFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_lastCardAddedFlag, JniHandleOwnership.DoNotTransfer);
			__this.LastCardAddedFlag = lastCardAddedFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Tri-state flag that follows the same get and set path as Default: the getter wraps the
		/// result with TransferLocalRef, and the setter passes the handle and then calls KeepAlive.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? LastCardAddedFlag {
			[Register ("getLastCardAddedFlag", "()Ljava/lang/Boolean;", "GetGetLastCardAddedFlagHandler")]
			get {
				const string __id = "getLastCardAddedFlag.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastCardAddedFlag", "(Ljava/lang/Boolean;)V", "GetSetLastCardAddedFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setLastCardAddedFlag.(Ljava/lang/Boolean;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same lazy delegate cache, here for getLastCardUsedFlag.
		/// </summary>
		static Delegate cb_getLastCardUsedFlag;
#pragma warning disable 0169
		static Delegate GetGetLastCardUsedFlagHandler ()
		{
			if (cb_getLastCardUsedFlag == null)
				cb_getLastCardUsedFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastCardUsedFlag);
			return cb_getLastCardUsedFlag;
		}

		/// <summary>
		/// Java-to-managed path for getLastCardUsedFlag.
		/// </summary>
		static IntPtr n_GetLastCardUsedFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastCardUsedFlag);
		}
#pragma warning restore 0169

		static Delegate cb_setLastCardUsedFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetLastCardUsedFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setLastCardUsedFlag_Ljava_lang_Boolean_ == null)
				cb_setLastCardUsedFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastCardUsedFlag_Ljava_lang_Boolean_);
			return cb_setLastCardUsedFlag_Ljava_lang_Boolean_;
		}

		static void n_SetLastCardUsedFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastCardUsedFlag)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? lastCardUsedFlag = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_lastCardUsedFlag, JniHandleOwnership.DoNotTransfer);
			__this.LastCardUsedFlag = lastCardUsedFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same tri-state pattern as LastCardAddedFlag; null sent from either side stays null on
		/// the other.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? LastCardUsedFlag {
			[Register ("getLastCardUsedFlag", "()Ljava/lang/Boolean;", "GetGetLastCardUsedFlagHandler")]
			get {
				const string __id = "getLastCardUsedFlag.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastCardUsedFlag", "(Ljava/lang/Boolean;)V", "GetSetLastCardUsedFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setLastCardUsedFlag.(Ljava/lang/Boolean;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getLastFour;
#pragma warning disable 0169
		static Delegate GetGetLastFourHandler ()
		{
			if (cb_getLastFour == null)
				cb_getLastFour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastFour);
			return cb_getLastFour;
		}

		/// <summary>
		/// Copies the managed string into a new Java string, and Java owns that local ref after the
		/// return.
		/// </summary>
		static IntPtr n_GetLastFour (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastFour);
		}
#pragma warning restore 0169

		static Delegate cb_setLastFour_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastFour_Ljava_lang_String_Handler ()
		{
			if (cb_setLastFour_Ljava_lang_String_ == null)
				cb_setLastFour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastFour_Ljava_lang_String_);
			return cb_setLastFour_Ljava_lang_String_;
		}

		static void n_SetLastFour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_val)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed string without taking ownership of
			// native_val; the null-forgiving operator assumes Java never passes null.
			string val = JNIEnv.GetString (native_val, JniHandleOwnership.DoNotTransfer)!;
			__this.LastFour = val;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the Boolean properties, this value crosses as a copy: each get or set makes a new
		/// string on the other side.
		/// </summary>
		public virtual unsafe string? LastFour {
			[Register ("getLastFour", "()Ljava/lang/String;", "GetGetLastFourHandler")]
			get {
				const string __id = "getLastFour.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local ref in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastFour", "(Ljava/lang/String;)V", "GetSetLastFour_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLastFour.(Ljava/lang/String;)V";
				// NewString creates a local ref owned by this setter, and it must be freed after
				// the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block frees the ref even if the Java call throws. Without it,
					// each set would leave a local ref in the thread's JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getOneTimeToken. The getter can be overridden from Java even though
		/// the property has no managed setter.
		/// </summary>
		static Delegate cb_getOneTimeToken;
#pragma warning disable 0169
		static Delegate GetGetOneTimeTokenHandler ()
		{
			if (cb_getOneTimeToken == null)
				cb_getOneTimeToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneTimeToken);
			return cb_getOneTimeToken;
		}

		static IntPtr n_GetOneTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OneTimeToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from .NET: only getOneTimeToken is bound, so this binding does not provide a
		/// way to set the value.
		/// </summary>
		public virtual unsafe string? OneTimeToken {
			[Register ("getOneTimeToken", "()Ljava/lang/String;", "GetGetOneTimeTokenHandler")]
			get {
				const string __id = "getOneTimeToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static Java factory that builds a card from two strings and an existing EncryptedCard.
		/// Because it is static, it is invoked on the class and not on an instance, and no handler
		/// is registered.
		/// </summary>
		[Register ("createFromEncryptedCard", "(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/EncryptedCard;)Lcom/mitavel/core/cardstore/CardStoreCard;", "")]
		public unsafe static global::Com.Mitavel.Core.Cardstore.CardStoreCard CreateFromEncryptedCard (string lastFour, string cardDescr, global::Com.Mitavel.Core.Models.EncryptedCard ec)
		{
			// Both strings become local refs that this method owns until they are deleted after
			// the call.
			IntPtr native_lastFour = JNIEnv.NewString (lastFour);
			IntPtr native_cardDescr = JNIEnv.NewString (cardDescr);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_lastFour);
			__args [1] = new JniArgumentValue (native_cardDescr);
			// A null ec is passed to Java as null; a non-null ec is passed by its existing handle,
			// with no copy made.
			__args [2] = new JniArgumentValue ((ec == null) ? IntPtr.Zero : ec.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromEncryptedCard.(Ljava/lang/String;Ljava/lang/String;Lcom/mitavel/core/models/EncryptedCard;)Lcom/mitavel/core/cardstore/CardStoreCard;", __args);
			// Wraps the returned Java object before the argument refs are deleted, and takes
			// ownership of its local ref.
			var __retVal = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_lastFour);
			JNIEnv.DeleteLocalRef (native_cardDescr);
			// Keeps ec alive until after the static call, for the same reason as in the property
			// setters.
			GC.KeepAlive (ec);
			return __retVal;
		}

		/// <summary>
		/// Static factory taking a single MetaCardData. It has no string arguments, so there are no
		/// local refs to clean up, only the argument to keep alive.
		/// </summary>
		[Register ("createFromMetaCardData", "(Lcom/mitavel/OnlinePayments/models/MetaCardData;)Lcom/mitavel/core/cardstore/CardStoreCard;", "")]
		public unsafe static global::Com.Mitavel.Core.Cardstore.CardStoreCard CreateFromMetaCardData (global::Com.Mitavel.OnlinePayments.Models.MetaCardData mcd)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((mcd == null) ? IntPtr.Zero : mcd.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromMetaCardData.(Lcom/mitavel/OnlinePayments/models/MetaCardData;)Lcom/mitavel/core/cardstore/CardStoreCard;", __args);
			// A Java null result yields a null wrapper here, even though the declared return type
			// is not nullable.
			var __retVal = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (mcd);
			return __retVal;
		}

		/// <summary>
		/// Delegate cache for generateStorageKey, which takes one string and returns one string.
		/// </summary>
		static Delegate cb_generateStorageKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGenerateStorageKey_Ljava_lang_String_Handler ()
		{
			if (cb_generateStorageKey_Ljava_lang_String_ == null)
				cb_generateStorageKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateStorageKey_Ljava_lang_String_);
			return cb_generateStorageKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java callers reach a managed override of GenerateStorageKey. authToken is copied
		/// into a managed string, and the result is copied back into a new Java string.
		/// </summary>
		static IntPtr n_GenerateStorageKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authToken)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string authToken = JNIEnv.GetString (native_authToken, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.GenerateStorageKey (authToken));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The key is computed by the Java generateStorageKey, or by a managed override; this
		/// binding only converts authToken in and the result out.
		/// </summary>
		[Register ("generateStorageKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerateStorageKey_Ljava_lang_String_Handler")]
		public virtual unsafe string GenerateStorageKey (string authToken)
		{
			IntPtr native_authToken = JNIEnv.NewString (authToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authToken);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateStorageKey.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The result is converted before the finally block runs, so the returned string is
				// complete before native_authToken is deleted.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the authToken local ref whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_authToken);
			}
		}

		/// <summary>
		/// Delegate cache for setCardDescription, which is bound as a method and not as a property
		/// setter because Java has no matching getter.
		/// </summary>
		static Delegate cb_setCardDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCardDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setCardDescription_Ljava_lang_String_ == null)
				cb_setCardDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardDescription_Ljava_lang_String_);
			return cb_setCardDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCardDescription; a null Java string is assumed not to occur,
		/// given the null-forgiving operator.
		/// </summary>
		static void n_SetCardDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_val)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string val = JNIEnv.GetString (native_val, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCardDescription (val);
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies val into a Java string for the length of one call and deletes it in the finally
		/// block.
		/// </summary>
		[Register ("setCardDescription", "(Ljava/lang/String;)V", "GetSetCardDescription_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCardDescription (string val)
		{
			IntPtr native_val = JNIEnv.NewString (val);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_val);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardDescription.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_val);
			}
		}

		/// <summary>
		/// Delegate cache for setCardIsExpired.
		/// </summary>
		static Delegate cb_setCardIsExpired_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetCardIsExpired_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCardIsExpired_Ljava_lang_Boolean_ == null)
				cb_setCardIsExpired_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardIsExpired_Ljava_lang_Boolean_);
			return cb_setCardIsExpired_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Converts the Java Boolean, keeping null as null, and calls the virtual managed method.
		/// </summary>
		static void n_SetCardIsExpired_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardIsExpired)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? cardIsExpired = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_cardIsExpired, JniHandleOwnership.DoNotTransfer);
			__this.SetCardIsExpired (cardIsExpired);
		}
#pragma warning restore 0169

		/// <summary>
		/// Write-only from .NET: there is no matching getter binding, so the expired state is set
		/// here but cannot be read back through this class.
		/// </summary>
		[Register ("setCardIsExpired", "(Ljava/lang/Boolean;)V", "GetSetCardIsExpired_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetCardIsExpired (global::Java.Lang.Boolean? cardIsExpired)
		{
			const string __id = "setCardIsExpired.(Ljava/lang/Boolean;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The null check sends a null cardIsExpired as a Java null; true and false pass by
			// their Boolean handles.
			__args [0] = new JniArgumentValue ((cardIsExpired == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardIsExpired).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (cardIsExpired);
		}

		/// <summary>
		/// Delegate cache for setCvdRequired.
		/// </summary>
		static Delegate cb_setCvdRequired_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetCvdRequired_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCvdRequired_Ljava_lang_Boolean_ == null)
				cb_setCvdRequired_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCvdRequired_Ljava_lang_Boolean_);
			return cb_setCvdRequired_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Forwards Java's setCvdRequired, including a null value, to the managed virtual method.
		/// </summary>
		static void n_SetCvdRequired_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvdRequired)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? cvdRequired = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_cvdRequired, JniHandleOwnership.DoNotTransfer);
			__this.SetCvdRequired (cvdRequired);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same three-state Boolean handling as SetCardIsExpired, also with no getter bound.
		/// </summary>
		[Register ("setCvdRequired", "(Ljava/lang/Boolean;)V", "GetSetCvdRequired_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetCvdRequired (global::Java.Lang.Boolean? cvdRequired)
		{
			const string __id = "setCvdRequired.(Ljava/lang/Boolean;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cvdRequired == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cvdRequired).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (cvdRequired);
		}

		/// <summary>
		/// Delegate cache for toAccount.
		/// </summary>
		static Delegate cb_toAccount;
#pragma warning disable 0169
		static Delegate GetToAccountHandler ()
		{
			if (cb_toAccount == null)
				cb_toAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToAccount);
			return cb_toAccount;
		}

		/// <summary>
		/// Returns a new local ref to the Account produced by the virtual ToAccount, so a managed
		/// override's result is what Java receives.
		/// </summary>
		static IntPtr n_ToAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.Core.Cardstore.CardStoreCard __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Cardstore.CardStoreCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToAccount ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts this card into an Account object on the Java side and returns a wrapper that
		/// owns the resulting local ref.
		/// </summary>
		[Register ("toAccount", "()Lcom/mitavel/core/models/Account;", "GetToAccountHandler")]
		public virtual unsafe global::Com.Mitavel.Core.Models.Account ToAccount ()
		{
			const string __id = "toAccount.()Lcom/mitavel/core/models/Account;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Models.Account> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The new modifier hides EncryptedCard's table, so every id string in this class is looked
		/// up against CardStoreCard's Java class rather than the base class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/core/cardstore/CardStoreCard", typeof (CardStoreCard));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this class's member table in place of the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the Java class and managed type this binding
		/// stands for to the base peer machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper, such as the results of the
		/// factories above. transfer tells the base class whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected CardStoreCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
