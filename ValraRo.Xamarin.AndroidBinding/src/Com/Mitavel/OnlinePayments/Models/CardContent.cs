/*
 * Wraps a Java container of card entries together with the entry type nested inside it. CardItem
 * is an Account subtype that adds a brand property of type CardBrandType. CardContent takes
 * entries one at a time through AddItem and returns them through Getlist. Each class reaches Java
 * through its own _members table, and static n_ callbacks carry Java calls back to managed
 * overrides. CardItem needs a separate table from CardContent because JNI names the nested class
 * with a $ separator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mitavel.Core.Models;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
	/// <java-name>
	/// com/mitavel/OnlinePayments/models/CardContent
	/// </java-name>
	[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/CardContent", DoNotGenerateAcw=true)]
	public partial class CardContent : global::Java.Lang.Object
	{


		/// <java-name>
		/// com/mitavel/OnlinePayments/models/CardContent$CardItem
		/// </java-name>
		[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/CardContent$CardItem", DoNotGenerateAcw=true)]
		public partial class CardItem : global::Com.Mitavel.Core.Models.Account
		{
			/// <summary>
			/// Follows the same creation sequence as the CardContent constructor below. It returns
			/// early when a handle is already bound; otherwise it allocates the object, binds this
			/// peer, and then runs the no-argument Java constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CardItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __id = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			}

			/// <summary>
			/// Cached delegate, built once, for Java calls to getCardBrandType that must reach a
			/// managed override.
			/// </summary>
			static Delegate? cb_getCardBrandType;
#pragma warning disable 0169
			static Delegate GetGetCardBrandTypeHandler()
			{
				if (cb_getCardBrandType == null)
					cb_getCardBrandType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetCardBrandType);
				return cb_getCardBrandType;
			}

			/// <summary>
			/// Runs when Java reads the brand from a managed subclass. It returns a new local
			/// reference to the enum constant, or a null one.
			/// </summary>
			static IntPtr n_GetCardBrandType(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardContent.CardItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.CardBrandType);
			}
#pragma warning restore 0169

			static Delegate? cb_setCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_;
#pragma warning disable 0169
			static Delegate GetSetCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_Handler()
			{
				if (cb_setCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_ == null)
					cb_setCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_);
				return cb_setCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_;
			}

			/// <summary>
			/// Both references stay with the Java caller. The brand is wrapped as a CardBrandType
			/// peer before the virtual property setter runs.
			/// </summary>
			static void n_SetCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_(IntPtr jnienv, IntPtr native__this, IntPtr native_cardBrandType)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardContent.CardItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var cardBrandType = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardBrandType>(native_cardBrandType, JniHandleOwnership.DoNotTransfer);
				__this.CardBrandType = cardBrandType;
			}
#pragma warning restore 0169

			public virtual unsafe global::Com.Mitavel.OnlinePayments.Models.CardBrandType? CardBrandType {
				[global::Android.Runtime.Register ("getCardBrandType", "()Lcom/mitavel/OnlinePayments/models/CardBrandType;", "GetGetCardBrandTypeHandler")]
				get {
					const string __id = "getCardBrandType.()Lcom/mitavel/OnlinePayments/models/CardBrandType;";
					// Takes over the returned local reference. A Java null gives a null brand.
					return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setCardBrandType", "(Lcom/mitavel/OnlinePayments/models/CardBrandType;)V", "GetSetCardBrandType_Lcom_mitavel_OnlinePayments_models_CardBrandType_Handler")]
				set {
					const string __id = "setCardBrandType.(Lcom/mitavel/OnlinePayments/models/CardBrandType;)V";
				var __args = stackalloc JniArgumentValue [1];
					// A null brand is sent to Java as a null argument.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps the brand's wrapper alive until the Java setter returns.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Table for the nested class under its $-separated JNI name. The getCardBrandType and
			/// setCardBrandType IDs are resolved against this class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/CardContent$CardItem", typeof (CardItem));

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Used by the runtime to wrap an existing Java CardItem. transfer decides who owns the
			/// reference.
			/// </summary>
			protected CardItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		};
		/// <summary>
		/// If a handle is already bound after the base call, no second Java object is created.
		/// Otherwise StartCreateInstance allocates the object for GetType(), and SetHandle binds it
		/// before FinishCreateInstance runs the no-argument Java constructor. Any callback from
		/// that constructor therefore finds this peer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		/// <summary>
		/// Cached delegate, built once, for Java calls to addItem on a managed subclass.
		/// </summary>
		static Delegate? cb_addItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_Handler()
		{
			if (cb_addItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_ == null)
				cb_addItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_);
			return cb_addItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_;
		}

		/// <summary>
		/// Java-to-managed path for addItem. Neither reference is taken over, and the item is
		/// wrapped as a CardItem before the virtual AddItem runs.
		/// </summary>
		static void n_AddItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardContent.CardItem>(native_item, JniHandleOwnership.DoNotTransfer);
			__this.AddItem(item);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addItem
		/// </java-name>
		[global::Android.Runtime.Register("addItem", "(Lcom/mitavel/OnlinePayments/models/CardContent$CardItem;)V", "GetAddItem_Lcom_mitavel_OnlinePayments_models_CardContent_CardItem_Handler")]
		public virtual unsafe void AddItem(global::Com.Mitavel.OnlinePayments.Models.CardContent.CardItem? item)
		{
			const string __id = "addItem.(Lcom/mitavel/OnlinePayments/models/CardContent$CardItem;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null item becomes a Java null argument.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the item's wrapper reachable until the Java call returns, so its handle stays
			// valid during the call.
			GC.KeepAlive (item);
		}

		/// <summary>
		/// Cached delegate, built once, for Java calls to getlist that must reach a managed
		/// override.
		/// </summary>
		static Delegate? cb_getlist;
#pragma warning disable 0169
		static Delegate GetGetlistHandler()
		{
			if (cb_getlist == null)
				cb_getlist = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Getlist);
			return cb_getlist;
		}

		static IntPtr n_Getlist(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list returned by the override into a Java list
			// reference for the caller.
			return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.CardContent.CardItem>.ToLocalJniHandle(__this.Getlist());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the current card list</para>
		/// </summary>
		/// <returns>
		/// <para>A list of card items</para>
		/// </returns>
		/// <java-name>
		/// getlist
		/// </java-name>
		[global::Android.Runtime.Register("getlist", "()Ljava/util/List;", "GetGetlistHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.CardContent.CardItem>? Getlist()
		{
			const string __id = "getlist.()Ljava/util/List;";
			try {
				// getlist returns a java.util.List local reference. JavaList.FromJniHandle takes
				// ownership of it and presents it as an IList of CardItem, and a Java null gives
				// null.
				return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.CardContent.CardItem>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Table for the outer class. addItem and getlist are resolved here, not through CardItem's
		/// table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/CardContent", typeof (CardContent));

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

		/// <summary>
		/// Used by the runtime to wrap an existing Java CardContent object.
		/// </summary>
		protected CardContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
