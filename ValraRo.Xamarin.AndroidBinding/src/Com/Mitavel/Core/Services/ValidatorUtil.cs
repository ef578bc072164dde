/*
 * Exposes a Java validation class and its nested types to C# by calling into the Java runtime
 * through JNI. Each static validator converts its C# arguments to local JNI references, invokes
 * the matching Java static method by its name and signature, and releases those references in a
 * finally block. All validation logic runs on the Java side, so these wrappers only pass values in
 * and hand back a bool or a wrapped object. Every class keeps a static _members table through
 * which its method calls and field reads go. The nested types wrap a Java enum, per-brand field
 * holders and phone-number pattern constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mitavel.Core.Services
{
	/// <summary>
	/// Binds to the existing Java class with the given JNI name; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so the class must already exist in the Java code
	/// shipped with the app.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil", DoNotGenerateAcw = true)]
	public sealed class ValidatorUtil : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared JNI lookup table for this class, created once per type. Methods and fields are
		/// resolved through it by "name.signature" keys, so a key that differs from the Java
		/// declaration fails at call time rather than at build time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil", typeof(ValidatorUtil));

		/// <summary>
		/// Raw JNI class handle from the peer table, for code that needs the jclass directly.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for; the base runtime compares against them to tell a plain instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the incoming reference or only borrows it.
		/// </summary>
		internal ValidatorUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor and attaches it to this
		/// managed peer.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe ValidatorUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A handle is already set when a derived constructor or the runtime has created the
			// Java object, so creating another would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into start, attach, finish: the Java object is allocated, its
			// local reference is handed to this peer with SetHandle, and only then is the Java
			// constructor run, so the peer is registered before any Java code sees the object.
			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		/// <summary>
		/// Asks Java to classify a card number and returns the resulting enum constant as a
		/// CardType peer.
		/// </summary>
		[Register("getCardType", "(Ljava/lang/String;)Lcom/mitavel/core/services/ValidatorUtil$CardType;", "")]
		public static unsafe ValidatorUtil.CardType GetCardType(string pan)
		{
			IntPtr nativePan = JNIEnv.NewString(pan);
			try
			{
				// The argument block lives on the stack and only for this call; the JNI call reads
				// it before returning, so nothing outlives the method.
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativePan);
				// The key is the Java method name, a dot, then its JNI signature;
				// InvokeObjectMethod looks it up in _members and calls the static method.
				var result = _members.StaticMethods.InvokeObjectMethod("getCardType.(Ljava/lang/String;)Lcom/mitavel/core/services/ValidatorUtil$CardType;", args);
				// TransferLocalRef lets GetObject take ownership of the returned local reference
				// and release it, so no separate DeleteLocalRef is needed for the result.
				return global::Java.Lang.Object.GetObject<ValidatorUtil.CardType>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Deleting the string's local reference in finally frees it even when the Java
				// method throws; local references pile up in the current JNI frame until released.
				JNIEnv.DeleteLocalRef(nativePan);
			}
		}

		/// <summary>
		/// Passes the value to Java's isAddress2Valid and returns its verdict; the single-string
		/// validators that follow use this same shape and differ only in the Java method they call.
		/// </summary>
		[Register("isAddress2Valid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAddress2Valid(string apt)
		{
			IntPtr nativeApt = JNIEnv.NewString(apt);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeApt);
				return _members.StaticMethods.InvokeBooleanMethod("isAddress2Valid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeApt);
			}
		}

		/// <summary>
		/// Sends the address text to Java's isAddressValid; the true or false comes straight back
		/// from Java.
		/// </summary>
		[Register("isAddressValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAddressValid(string address)
		{
			IntPtr nativeAddress = JNIEnv.NewString(address);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeAddress);
				return _members.StaticMethods.InvokeBooleanMethod("isAddressValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeAddress);
			}
		}

		/// <summary>
		/// Checks a CVV against a card brand in Java, taking the brand as an enum peer rather than
		/// a card number.
		/// </summary>
		[Register("isBrandandCVVValid", "(Lcom/mitavel/core/services/ValidatorUtil$CardType;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsBrandandCVVValid(ValidatorUtil.CardType cardType, string cvv)
		{
			IntPtr nativeCvv = JNIEnv.NewString(cvv);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				// A null cardType is sent as a zero handle, which Java receives as null; a
				// non-null one passes its existing Java reference without creating a new one.
				args[0] = new global::Java.Interop.JniArgumentValue(cardType == null ? IntPtr.Zero : cardType.Handle);
				args[1] = new global::Java.Interop.JniArgumentValue(nativeCvv);
				return _members.StaticMethods.InvokeBooleanMethod("isBrandandCVVValid.(Lcom/mitavel/core/services/ValidatorUtil$CardType;Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeCvv);
				// Keeps the cardType peer reachable until the call is over, so the collector
				// cannot release its Java reference while Java is still reading it.
				GC.KeepAlive(cardType);
			}
		}

		/// <summary>
		/// Checks a CVV on its own in Java, with no card brand or number supplied.
		/// </summary>
		[Register("isCVVValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCVVValid(string CVV)
		{
			IntPtr nativeCvv = JNIEnv.NewString(CVV);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeCvv);
				return _members.StaticMethods.InvokeBooleanMethod("isCVVValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeCvv);
			}
		}

		/// <summary>
		/// Sends the city string to Java's isCityValid and returns the result unchanged.
		/// </summary>
		[Register("isCityValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCityValid(string city)
		{
			IntPtr nativeCity = JNIEnv.NewString(city);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeCity);
				return _members.StaticMethods.InvokeBooleanMethod("isCityValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeCity);
			}
		}

		/// <summary>
		/// Calls Java's isExpValid; it and IsExperationValid below reach two separate Java methods,
		/// and each wrapper calls only its own.
		/// </summary>
		[Register("isExpValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsExpValid(string exp)
		{
			IntPtr nativeExp = JNIEnv.NewString(exp);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeExp);
				return _members.StaticMethods.InvokeBooleanMethod("isExpValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeExp);
			}
		}

		/// <summary>
		/// Calls Java's isExperationValid with the same string argument shape as IsExpValid.
		/// </summary>
		[Register("isExperationValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsExperationValid(string exp)
		{
			IntPtr nativeExp = JNIEnv.NewString(exp);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeExp);
				return _members.StaticMethods.InvokeBooleanMethod("isExperationValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeExp);
			}
		}

		/// <summary>
		/// Passes a name string to Java's isNameValid and returns its answer.
		/// </summary>
		[Register("isNameValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNameValid(string name)
		{
			IntPtr nativeName = JNIEnv.NewString(name);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeName);
				return _members.StaticMethods.InvokeBooleanMethod("isNameValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		/// <summary>
		/// Checks a card number alone; compare IsPanValid below, which also takes a list of card
		/// schemas.
		/// </summary>
		[Register("isPANValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPANValid(string pan)
		{
			IntPtr nativePan = JNIEnv.NewString(pan);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativePan);
				return _members.StaticMethods.InvokeBooleanMethod("isPANValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativePan);
			}
		}

		/// <summary>
		/// Passes card number and CVV together so Java can judge them as a pair; two local string
		/// references are created and both are released in finally.
		/// </summary>
		[Register("isPANandCVVValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPANandCVVValid(string pan, string cvv)
		{
			IntPtr nativePan = JNIEnv.NewString(pan);
			IntPtr nativeCvv = JNIEnv.NewString(cvv);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(nativePan);
				args[1] = new global::Java.Interop.JniArgumentValue(nativeCvv);
				return _members.StaticMethods.InvokeBooleanMethod("isPANandCVVValid.(Ljava/lang/String;Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativePan);
				JNIEnv.DeleteLocalRef(nativeCvv);
			}
		}

		/// <summary>
		/// Checks a card number against a caller-supplied list of card schemas; the Java signature
		/// requires a java.util.ArrayList, so the C# list is turned into a Java list handle first.
		/// </summary>
		[Register("isPanValid", "(Ljava/lang/String;Ljava/util/ArrayList;)Z", "")]
		public static unsafe bool IsPanValid(string pan, IList<global::Com.Mitavel.Core.Models.CardSchema> CardPrefixes)
		{
			IntPtr nativePan = JNIEnv.NewString(pan);
			// ToLocalJniHandle gives back a local reference that this method owns, which the
			// finally block deletes along with the card-number string.
			IntPtr nativePrefixes = JavaList<global::Com.Mitavel.Core.Models.CardSchema>.ToLocalJniHandle(CardPrefixes);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(nativePan);
				args[1] = new global::Java.Interop.JniArgumentValue(nativePrefixes);
				return _members.StaticMethods.InvokeBooleanMethod("isPanValid.(Ljava/lang/String;Ljava/util/ArrayList;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativePan);
				JNIEnv.DeleteLocalRef(nativePrefixes);
				// Keeps the managed list reachable until the Java call has finished with the
				// handle made from it.
				GC.KeepAlive(CardPrefixes);
			}
		}

		/// <summary>
		/// Sends the phone string to Java's isPhoneNumberValid; see the PhoneNumber constants below
		/// for the patterns that class exposes.
		/// </summary>
		[Register("isPhoneNumberValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPhoneNumberValid(string phone)
		{
			IntPtr nativePhone = JNIEnv.NewString(phone);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativePhone);
				return _members.StaticMethods.InvokeBooleanMethod("isPhoneNumberValid.(Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativePhone);
			}
		}

		/// <summary>
		/// State is checked together with a country string, so the same state text can be judged
		/// differently per country by the Java side.
		/// </summary>
		[Register("isStateValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsStateValid(string state, string country)
		{
			IntPtr nativeState = JNIEnv.NewString(state);
			IntPtr nativeCountry = JNIEnv.NewString(country);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeState);
				args[1] = new global::Java.Interop.JniArgumentValue(nativeCountry);
				return _members.StaticMethods.InvokeBooleanMethod("isStateValid.(Ljava/lang/String;Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeState);
				JNIEnv.DeleteLocalRef(nativeCountry);
			}
		}

		/// <summary>
		/// Zip code is likewise checked together with a country; both strings become local
		/// references released in finally.
		/// </summary>
		[Register("isZipValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsZipValid(string Zip, string country)
		{
			IntPtr nativeZip = JNIEnv.NewString(Zip);
			IntPtr nativeCountry = JNIEnv.NewString(country);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeZip);
				args[1] = new global::Java.Interop.JniArgumentValue(nativeCountry);
				return _members.StaticMethods.InvokeBooleanMethod("isZipValid.(Ljava/lang/String;Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeZip);
				JNIEnv.DeleteLocalRef(nativeCountry);
			}
		}

		/// <summary>
		/// Wraps the Java enum nested in ValidatorUtil; instances come from the static constant
		/// properties, ValueOf, Values or GetCardType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$CardType", DoNotGenerateAcw = true)]
		public sealed class CardType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Separate member table for the enum's own Java class, distinct from the outer class's
			/// _members.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$CardType", typeof(ValidatorUtil.CardType));

			/// <summary>
			/// Each constant property reads the Java static enum field when accessed and wraps it
			/// as a CardType.
			/// </summary>
			[Register("AmericanExpress")]
			public static ValidatorUtil.CardType AmericanExpress
			{
				get { return GetField("AmericanExpress.Lcom/mitavel/core/services/ValidatorUtil$CardType;"); }
			}

			[Register("Discover")]
			public static ValidatorUtil.CardType Discover
			{
				get { return GetField("Discover.Lcom/mitavel/core/services/ValidatorUtil$CardType;"); }
			}

			[Register("MasterCard")]
			public static ValidatorUtil.CardType MasterCard
			{
				get { return GetField("MasterCard.Lcom/mitavel/core/services/ValidatorUtil$CardType;"); }
			}

			[Register("Visa")]
			public static ValidatorUtil.CardType Visa
			{
				get { return GetField("Visa.Lcom/mitavel/core/services/ValidatorUtil$CardType;"); }
			}

			/// <summary>
			/// The Java constant is lowercase "none" while the C# property is None; the field key
			/// must use the Java spelling.
			/// </summary>
			[Register("none")]
			public static ValidatorUtil.CardType None
			{
				get { return GetField("none.Lcom/mitavel/core/services/ValidatorUtil$CardType;"); }
			}

			/// <summary>
			/// Reads a static object field by "name.type" key and wraps the returned local
			/// reference, taking ownership of it so it is released.
			/// </summary>
			static ValidatorUtil.CardType GetField(string fieldId)
			{
				var value = _members.StaticFields.GetObjectValue(fieldId);
				return global::Java.Lang.Object.GetObject<ValidatorUtil.CardType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// JNI class handle of the enum, kept alongside the outer class's own class_ref.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class and managed type for the base runtime's dispatch
			/// checks.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when it wraps an existing Java enum constant, for example from
			/// GetField or Values.
			/// </summary>
			internal CardType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Java's Enum.valueOf matches constant names exactly and throws when none matches;
			/// "none" returns the None constant, while "None" would fail because the Java field is
			/// lowercase.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/mitavel/core/services/ValidatorUtil$CardType;", "")]
			public static unsafe ValidatorUtil.CardType ValueOf(string name)
			{
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
					args[0] = new global::Java.Interop.JniArgumentValue(nativeName);
					var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/mitavel/core/services/ValidatorUtil$CardType;", args);
					return global::Java.Lang.Object.GetObject<ValidatorUtil.CardType>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			/// <summary>
			/// Calls Java's values() with no arguments and converts the returned Java array into a
			/// managed CardType[].
			/// </summary>
			[Register("values", "()[Lcom/mitavel/core/services/ValidatorUtil$CardType;", "")]
			public static unsafe ValidatorUtil.CardType[] Values()
			{
				var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/mitavel/core/services/ValidatorUtil$CardType;", null);
				// GetArray takes ownership of the array's local reference and builds each element
				// as a CardType peer.
				return (ValidatorUtil.CardType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(ValidatorUtil.CardType));
			}
		}

		/// <summary>
		/// Holder for per-brand nested classes; Payment itself has no members beyond the binding
		/// plumbing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$Payment", DoNotGenerateAcw = true)]
		protected internal sealed class Payment : global::Java.Lang.Object
		{
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$Payment", typeof(ValidatorUtil.Payment));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal Payment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds a Java class holding static fields for one card brand; the brand classes share
			/// the same Format and Length field shape.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$Payment$AmericanExpress", DoNotGenerateAcw = true)]
			public sealed class AmericanExpress : global::Java.Lang.Object
			{
				internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$Payment$AmericanExpress", typeof(ValidatorUtil.Payment.AmericanExpress));

				/// <summary>
				/// A constant here is inlined into C# at compile time, so this value does not
				/// follow the Java field at run time; the other brand classes expose Type as a live
				/// field property instead.
				/// </summary>
				[Register("type")]
				public const string Type = "AX";

				/// <summary>
				/// Reads and writes the Java static String field format on each access, with no
				/// caching on the C# side.
				/// </summary>
				[Register("format")]
				public static string Format
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("format.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						// The setter creates a local Java string, stores it into the static field,
						// and then deletes the local reference; the field keeps its own reference
						// to the string.
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("format.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				/// <summary>
				/// Maps the Java static int[] field length; the getter builds a managed list from
				/// the array, and the setter replaces the whole Java array.
				/// </summary>
				[Register("length")]
				public static IList<int> Length
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("length.[I");
						// FromJniHandle takes ownership of the local reference returned for the
						// field value.
						return JavaArray<int>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						// ToLocalJniHandle builds a Java int array from the given list; its local
						// reference is deleted once the field has been set.
						IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
						try
						{
							_members.StaticFields.SetValue("length.[I", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				internal static IntPtr class_ref
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers
				{
					get { return _members; }
				}

				protected override IntPtr ThresholdClass
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType
				{
					get { return _members.ManagedPeerType; }
				}

				internal AmericanExpress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				/// <summary>
				/// No-argument constructor, following the same start, attach, finish creation order
				/// as the outer class.
				/// </summary>
				[Register(".ctor", "()V", "")]
				public unsafe AmericanExpress() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string signature = "()V";
					if (Handle != IntPtr.Zero)
						return;

					var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, null);
				}
			}

			/// <summary>
			/// Discover brand class; alongside Format and Length it maps type as a readable and
			/// writable Java static String field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$Payment$Discover", DoNotGenerateAcw = true)]
			public sealed class Discover : global::Java.Lang.Object
			{
				internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$Payment$Discover", typeof(ValidatorUtil.Payment.Discover));

				[Register("format")]
				public static string Format
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("format.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("format.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				[Register("length")]
				public static IList<int> Length
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("length.[I");
						return JavaArray<int>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
						try
						{
							_members.StaticFields.SetValue("length.[I", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				/// <summary>
				/// Type is read from and written to the Java field on every access, so a change
				/// made here is seen by Java code that reads the field afterwards.
				/// </summary>
				[Register("type")]
				public static string Type
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("type.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("type.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				internal static IntPtr class_ref
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers
				{
					get { return _members; }
				}

				protected override IntPtr ThresholdClass
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType
				{
					get { return _members.ManagedPeerType; }
				}

				internal Discover(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				/// <summary>
				/// Creates a Java Discover instance only when no handle is already set.
				/// </summary>
				[Register(".ctor", "()V", "")]
				public unsafe Discover() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string signature = "()V";
					if (Handle != IntPtr.Zero)
						return;

					var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, null);
				}
			}

			/// <summary>
			/// MasterCard brand class with the same format, length and type fields as Discover.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$Payment$MasterCard", DoNotGenerateAcw = true)]
			public sealed class MasterCard : global::Java.Lang.Object
			{
				internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$Payment$MasterCard", typeof(ValidatorUtil.Payment.MasterCard));

				[Register("format")]
				public static string Format
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("format.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("format.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				[Register("length")]
				public static IList<int> Length
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("length.[I");
						return JavaArray<int>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
						try
						{
							_members.StaticFields.SetValue("length.[I", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				/// <summary>
				/// Live accessor for MasterCard's Java static type field.
				/// </summary>
				[Register("type")]
				public static string Type
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("type.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("type.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				internal static IntPtr class_ref
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers
				{
					get { return _members; }
				}

				protected override IntPtr ThresholdClass
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType
				{
					get { return _members.ManagedPeerType; }
				}

				internal MasterCard(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				[Register(".ctor", "()V", "")]
				public unsafe MasterCard() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string signature = "()V";
					if (Handle != IntPtr.Zero)
						return;

					var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, null);
				}
			}

			/// <summary>
			/// Visa brand class with the same three field properties as Discover and MasterCard.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$Payment$Visa", DoNotGenerateAcw = true)]
			public sealed class Visa : global::Java.Lang.Object
			{
				internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$Payment$Visa", typeof(ValidatorUtil.Payment.Visa));

				[Register("format")]
				public static string Format
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("format.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("format.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				[Register("length")]
				public static IList<int> Length
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("length.[I");
						return JavaArray<int>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
						try
						{
							_members.StaticFields.SetValue("length.[I", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				/// <summary>
				/// Live accessor for Visa's Java static type field.
				/// </summary>
				[Register("type")]
				public static string Type
				{
					get
					{
						var value = _members.StaticFields.GetObjectValue("type.Ljava/lang/String;");
						return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set
					{
						IntPtr nativeValue = JNIEnv.NewString(value);
						try
						{
							_members.StaticFields.SetValue("type.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(nativeValue));
						}
						finally
						{
							JNIEnv.DeleteLocalRef(nativeValue);
						}
					}
				}

				internal static IntPtr class_ref
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers
				{
					get { return _members; }
				}

				protected override IntPtr ThresholdClass
				{
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType
				{
					get { return _members.ManagedPeerType; }
				}

				internal Visa(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				[Register(".ctor", "()V", "")]
				public unsafe Visa() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string signature = "()V";
					if (Handle != IntPtr.Zero)
						return;

					var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, null);
				}
			}
		}

		/// <summary>
		/// Binds a Java class that holds phone-number pattern constants, plus the usual no-argument
		/// constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/mitavel/core/services/ValidatorUtil$PhoneNumber", DoNotGenerateAcw = true)]
		public sealed class PhoneNumber : global::Java.Lang.Object
		{
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mitavel/core/services/ValidatorUtil$PhoneNumber", typeof(ValidatorUtil.PhoneNumber));

			/// <summary>
			/// The three groups take up to 3, 3 and 4 digits and the whole string must be digits;
			/// greedy matching splits "5551234567" into 555, 123, 4567 and "12345" into 123, 45 and
			/// an empty third group, while 11 or more digits fail and an empty string matches.
			/// </summary>
			[Register("pattern")]
			public const string Pattern = "^(\\d{0,3})(\\d{0,3})(\\d{0,4})$";

			/// <summary>
			/// Character class of whitespace, ')', '(' and '-'; removing every match from "(555)
			/// 123-4567" would leave "5551234567", which Pattern then splits into 555, 123, 4567.
			/// </summary>
			[Register("sanitizePattern")]
			public const string SanitizePattern = "[\\s)(-]";

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal PhoneNumber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Java PhoneNumber instance by its no-argument constructor when no handle
			/// has been set yet.
			/// </summary>
			[Register(".ctor", "()V", "")]
			public unsafe PhoneNumber() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "()V";
				if (Handle != IntPtr.Zero)
					return;

				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, null);
			}
		}
	}
}
