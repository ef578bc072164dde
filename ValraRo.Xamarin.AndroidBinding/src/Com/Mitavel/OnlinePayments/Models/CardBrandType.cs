/*
 * Exposes a Java enum of card brands to managed code. Four static properties each read one
 * constant, ValueOf finds a constant by name, and Values returns them all. Every access crosses
 * JNI through the shared _members table. Instances come only from Java, because the sole
 * constructor is internal and wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
	/// <java-name>
	/// com/mitavel/OnlinePayments/models/CardBrandType
	/// </java-name>
	[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/CardBrandType", DoNotGenerateAcw=true)]
	public sealed partial class CardBrandType : global::Java.Lang.Enum
	{

		[Register ("AmericanExpress")]
		public static global::Com.Mitavel.OnlinePayments.Models.CardBrandType AmericanExpress {
			get {
				// Each read fetches the static field over JNI again rather than caching it.
				// GetObject takes the returned local reference and releases it. The other three
				// constant properties work the same way.
				const string __id = "AmericanExpress.Lcom/mitavel/OnlinePayments/models/CardBrandType;";

				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Discover")]
		public static global::Com.Mitavel.OnlinePayments.Models.CardBrandType Discover {
			get {
				const string __id = "Discover.Lcom/mitavel/OnlinePayments/models/CardBrandType;";

				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MasterCard")]
		public static global::Com.Mitavel.OnlinePayments.Models.CardBrandType MasterCard {
			get {
				const string __id = "MasterCard.Lcom/mitavel/OnlinePayments/models/CardBrandType;";

				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Visa")]
		public static global::Com.Mitavel.OnlinePayments.Models.CardBrandType Visa {
			get {
				const string __id = "Visa.Lcom/mitavel/OnlinePayments/models/CardBrandType;";

				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup table keyed by the enum's JNI class name. Every static field read and static
		/// method call in this type goes through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/CardBrandType", typeof (CardBrandType));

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
		/// Internal because enum instances are never created from managed code. They arrive only
		/// through the static properties, ValueOf or Values.
		/// </summary>
		internal CardBrandType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mitavel/OnlinePayments/models/CardBrandType;", "")]
		public static unsafe global::Com.Mitavel.OnlinePayments.Models.CardBrandType ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mitavel/OnlinePayments/models/CardBrandType;";
			// The name is passed as a Java string whose local reference the finally block deletes.
			// Matching follows Java enum valueOf, which needs the exact constant name, so a
			// difference in letter case finds no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.CardBrandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/mitavel/OnlinePayments/models/CardBrandType;", "")]
		public static unsafe global::Com.Mitavel.OnlinePayments.Models.CardBrandType[] Values ()
		{
			const string __id = "values.()[Lcom/mitavel/OnlinePayments/models/CardBrandType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray builds a managed array of CardBrandType peers from the returned
				// Java array and releases its local reference.
				return (CardBrandType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CardBrandType));
			} finally {
			}
		}
	}
}
