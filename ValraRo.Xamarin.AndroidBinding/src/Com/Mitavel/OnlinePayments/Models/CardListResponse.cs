/*
 * Wraps a Java response object that extends SuccessResponse with a list of MetaCardData entries.
 * The Cards property reads and writes that list through Java getCards and setCards, converting
 * between java.util.List references and managed IList values with JavaList. The n_ callbacks carry
 * Java calls on a managed subclass back to the overridden property, and creation follows the same
 * handle-binding sequence as the other models.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mitavel.Core.Models;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
	/// <summary>
	/// <para>This class extends the SuccessResponse class and includes a list of metacards.</para>
	/// </summary>
	/// <java-name>
	/// com/mitavel/OnlinePayments/models/CardListResponse
	/// </java-name>
	[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/CardListResponse", DoNotGenerateAcw=true)]
	public partial class CardListResponse : global::Com.Mitavel.OnlinePayments.Models.SuccessResponse
	{
		/// <summary>
		/// Returns early if a handle is already bound. Otherwise it allocates the Java object for
		/// GetType(), binds it, and then runs the no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardListResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		/// <summary>
		/// Cached delegate, built once, for Java calls to getCards that must reach a managed
		/// override.
		/// </summary>
		static Delegate? cb_getCards;
#pragma warning disable 0169
		static Delegate GetGetCardsHandler()
		{
			if (cb_getCards == null)
				cb_getCards = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetCards);
			return cb_getCards;
		}

		/// <summary>
		/// Reads the managed Cards value and converts it into a Java list local reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetCards(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardListResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle(__this.Cards);
		}
#pragma warning restore 0169

		static Delegate? cb_setCards_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCards_Ljava_util_List_Handler()
		{
			if (cb_setCards_Ljava_util_List_ == null)
				cb_setCards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetCards_Ljava_util_List_);
			return cb_setCards_Ljava_util_List_;
		}

		static void n_SetCards_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_cards)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.CardListResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list reference stays owned by Java. The JavaList wrapper made from it
			// is what gets assigned to the managed property.
			var cards = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle(native_cards, JniHandleOwnership.DoNotTransfer);
			__this.Cards = cards;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the list of cards.</para>
		/// </summary>
		/// <returns>
		/// <para>The list of cards.</para>
		/// </returns>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>? Cards
		{
			[global::Android.Runtime.Register("getCards", "()Ljava/util/List;", "GetGetCardsHandler")]
			get {
				const string __id = "getCards.()Ljava/util/List;";
				// Takes ownership of the returned list reference and exposes it as an IList of
				// MetaCardData. A Java null gives null.
				return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register("setCards", "(Ljava/util/List;)V", "GetSetCards_Ljava_util_List_Handler")]
			set {
				const string __id = "setCards.(Ljava/util/List;)V";
			// ToLocalJniHandle gives a Java list reference for the value, or null for null. The
			// finally block deletes that reference and keeps the managed list alive until the Java
			// call has returned.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle(value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Table for this class's JNI name. getCards and setCards are resolved here rather than on
		/// SuccessResponse.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/CardListResponse", typeof (CardListResponse));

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
		/// Used by the runtime to wrap an existing Java CardListResponse object.
		/// </summary>
		protected CardListResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
