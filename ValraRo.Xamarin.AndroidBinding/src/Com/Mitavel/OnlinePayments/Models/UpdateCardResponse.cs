/*
 * Binds the Java UpdateCardResponse, a SuccessResponse subclass that carries a list of
 * MetaCardData under getStoredCards and setStoredCards. The StoredCards property reads and writes
 * that Java list through JNI, converting with JavaList in both directions. The two n_ methods run
 * the other way, letting Java call the accessors of a managed subclass. Their delegates are made
 * once and cached in static fields, and the runtime finds them through the handler names in the
 * Register attributes.
 */
using System;
using Android.Runtime;
using Com.Mitavel.OnlinePayments.Models;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Mitavel.OnlinePayments.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UpdateCardResponse']"
	[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/UpdateCardResponse", DoNotGenerateAcw = true)]
	public class UpdateCardResponse : global::Com.Mitavel.OnlinePayments.Models.SuccessResponse
	{
		/// <summary>
		/// JNI lookup table for this class, returned by JniPeerMembers. Every getter, setter and
		/// constructor below resolves its Java method through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/UpdateCardResponse", typeof (UpdateCardResponse));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected UpdateCardResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe UpdateCardResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java creation is skipped when a peer handle is already set. Otherwise the object is
			// allocated, its handle is stored and the ()V constructor is run.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getStoredCards;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate on the first call and caches it; the getStoredCards
		/// Register attribute names this method.
		/// </summary>
		static Delegate GetGetStoredCardsHandler ()
		{
			if (cb_getStoredCards == null)
				cb_getStoredCards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoredCards);
			return cb_getStoredCards;
		}

		static IntPtr n_GetStoredCards (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.UpdateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.UpdateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads StoredCards through the virtual property, so an override runs, and returns it
			// to Java as a new local list reference.
			return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle (__this.StoredCards);
		}
#pragma warning restore 0169

		static Delegate cb_setStoredCards_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetStoredCards_Ljava_util_List_Handler ()
		{
			if (cb_setStoredCards_Ljava_util_List_ == null)
				cb_setStoredCards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoredCards_Ljava_util_List_);
			return cb_setStoredCards_Ljava_util_List_;
		}

		static void n_SetStoredCards_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storedCards)
		{
			global::Com.Mitavel.OnlinePayments.Models.UpdateCardResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.UpdateCardResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking ownership of its reference, then assigns
			// it through the virtual setter.
			global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> value = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle (native_storedCards, JniHandleOwnership.DoNotTransfer);
			__this.StoredCards = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses JNI: the getter asks Java for the list every time, and the setter
		/// passes the new list to Java, so no value is held in a managed field.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> StoredCards
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UpdateCardResponse']/method[@name='getStoredCards' and count(parameter)=0]"
			[Register ("getStoredCards", "()Ljava/util/List;", "GetGetStoredCardsHandler")]
			get {
				const string __id = "getStoredCards.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java is taken over by the JavaList wrapper.
				return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UpdateCardResponse']/method[@name='setStoredCards' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setStoredCards", "(Ljava/util/List;)V", "GetSetStoredCards_Ljava_util_List_Handler")]
			set {
				const string __id = "setStoredCards.(Ljava/util/List;)V";
				// The managed list becomes a local JNI reference for setStoredCards. The finally
				// block deletes it and keeps the list reachable until the call has returned,
				// whether or not Java throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}
	}
}
