/*
 * Exposes four Java classes to managed code over JNI. Every bound property reads or writes through
 * its Java getter or setter, invoking a method identified by name and JNI signature through the
 * class's static JniPeerMembers and converting strings, lists, dates and boxed booleans on the way
 * in and out. The static n_ callbacks carry calls the other way, from Java into the managed
 * properties: the runtime gets them through the Get...Handler methods named in each Register
 * attribute. SessionResponse extends SuccessResponse with extra fields, while ShortCardBrandType
 * and UiType wrap Java enums whose constants are read from static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SessionResponse']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/models/SessionResponse", DoNotGenerateAcw=true)]
	public class SessionResponse : global::Com.Mitavel.OnlinePayments.Models.SuccessResponse {
		/// <summary>
		/// Declared new so it hides SuccessResponse._members: accessors in this class resolve their
		/// method IDs against the SessionResponse Java class, while the inherited accessors keep
		/// using the base class's field. The JNI class name must match the Java class exactly,
		/// including the case of OnlinePayments, because JNI class lookup is case-sensitive.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/SessionResponse", typeof (SessionResponse));

		/// <summary>
		/// Raw JNI handle of the SessionResponse Java class; it is also declared new, so code
		/// inside this type that reads class_ref gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's own members tells the runtime which Java class and member lookups
		/// belong to SessionResponse wrappers.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds; the runtime compares them with an instance's actual type when it routes calls, so
		/// both must describe the same pair as _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as one returned from
		/// a Java method; transfer says whether the wrapper takes over the passed reference or
		/// leaves it with the caller.
		/// </summary>
		protected SessionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Chains to the handle constructor of SuccessResponse, not its parameterless one, passing
		/// IntPtr.Zero, so no base Java object is created and the only Java instance is the one
		/// made below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SessionResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already bound to a Java object; creating
			// another instance here would rebind it to a second, different Java object, so the
			// constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type of this object is passed rather than typeof(SessionResponse), so a
			// managed subclass gets a Java instance of its own Java class and its overrides can be
			// reached from Java.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the returned local reference; SetHandle must run
			// before FinishCreateInstance so the wrapper is already bound when construction
			// completes.
			SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the no-argument Java constructor; the signature here
			// must stay identical to the one given to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_GetCvvPromptLimit; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate cb_getCvvPromptLimit;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the handler name in the getter's Register
		/// attribute, so renaming it means changing that attribute too. The delegate is built on
		/// the first call and the same instance is returned afterwards; holding it in a static
		/// field also keeps it from being collected while native code can still call it.
		/// </summary>
		static Delegate GetGetCvvPromptLimitHandler ()
		{
			if (cb_getCvvPromptLimit == null)
				cb_getCvvPromptLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCvvPromptLimit);
			return cb_getCvvPromptLimit;
		}

		/// <summary>
		/// Entry point for Java calls to getCvvPromptLimit: the Java this-reference is mapped back
		/// to its managed wrapper, the possibly overridden CvvPromptLimit property is read, and the
		/// result goes back to Java as a new local string reference owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetCvvPromptLimit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference in native__this belongs to the JNI caller and
			// must not be released here.
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CvvPromptLimit);
		}
#pragma warning restore 0169

		static Delegate cb_setCvvPromptLimit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCvvPromptLimit_Ljava_lang_String_Handler ()
		{
			if (cb_setCvvPromptLimit_Ljava_lang_String_ == null)
				cb_setCvvPromptLimit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCvvPromptLimit_Ljava_lang_String_);
			return cb_setCvvPromptLimit_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path of the setter: the Java string argument is copied into a managed string and
		/// assigned through the managed property, so a managed override of the setter sees it.
		/// </summary>
		static void n_SetCvvPromptLimit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvvPromptLimit)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java argument's reference with the caller; only the text is
			// copied.
			string cvvPromptLimit = JNIEnv.GetString (native_cvvPromptLimit, JniHandleOwnership.DoNotTransfer);
			__this.CvvPromptLimit = cvvPromptLimit;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SessionResponse']/method[@name='getCvvPromptLimit' and count(parameter)=0]"
		public unsafe virtual string CvvPromptLimit {
			// The third Register argument names the method that supplies the Java-to-managed
			// callback for this getter; it must match GetGetCvvPromptLimitHandler exactly.
			[Register ("getCvvPromptLimit", "()Ljava/lang/String;", "GetGetCvvPromptLimitHandler")]
			get {
				const string __id = "getCvvPromptLimit.()Ljava/lang/String;";
				// Invokes getCvvPromptLimit virtually on the Java object, so a Java subclass's
				// override runs; the key string is the method name followed by its JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text, so repeated reads do not accumulate references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCvvPromptLimit", "(Ljava/lang/String;)V", "GetSetCvvPromptLimit_Ljava_lang_String_Handler")]
			set {
				// Converts the managed string into a new Java string held by a local reference
				// that this setter owns and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				// One argument slot on the stack; stackalloc is why the accessor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);

				const string __id = "setCvvPromptLimit.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the local reference even when the Java setter
					// throws; JNI local references are limited within a native frame, so keeping
					// one per assignment could exhaust them when the setter runs in a loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getMetaCardData;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: the delegate is created once and kept in the
		/// static field.
		/// </summary>
		static Delegate GetGetMetaCardDataHandler ()
		{
			if (cb_getMetaCardData == null)
				cb_getMetaCardData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetaCardData);
			return cb_getMetaCardData;
		}

		/// <summary>
		/// Converts the managed list returned by the MetaCardData property into a Java list;
		/// ToLocalJniHandle returns a local reference that the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetMetaCardData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle (__this.MetaCardData);
		}
#pragma warning restore 0169

		static Delegate cb_setMetaCardData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetMetaCardData_Ljava_util_List_Handler ()
		{
			if (cb_setMetaCardData_Ljava_util_List_ == null)
				cb_setMetaCardData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetaCardData_Ljava_util_List_);
			return cb_setMetaCardData_Ljava_util_List_;
		}

		static void n_SetMetaCardData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metaCardData)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the incoming Java list without taking over
			// its reference, and that wrapper is what the property setter receives.
			global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> metaCardData = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle (native_metaCardData, JniHandleOwnership.DoNotTransfer);
			__this.MetaCardData = metaCardData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SessionResponse']/method[@name='getMetaCardData' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> MetaCardData {
			[Register ("getMetaCardData", "()Ljava/util/List;", "GetGetMetaCardDataHandler")]
			get {
				const string __id = "getMetaCardData.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned IList is a JavaList wrapper around the Java list object rather than
				// a managed copy; TransferLocalRef gives the wrapper ownership of the returned
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMetaCardData", "(Ljava/util/List;)V", "GetSetMetaCardData_Ljava_util_List_Handler")]
			set {
				// Produces a Java list for the value, held by a local reference that the finally
				// block deletes.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);

				const string __id = "setMetaCardData.(Ljava/util/List;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has returned, so its
					// Java counterpart cannot be released by finalization while setMetaCardData
					// still uses it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getSessionExpiration;
#pragma warning disable 0169
		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration == null)
				cb_getSessionExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionExpiration);
			return cb_getSessionExpiration;
		}

		/// <summary>
		/// Hands the property's Date back to Java as a new local reference to the same Java object,
		/// not a copy of it.
		/// </summary>
		static IntPtr n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionExpiration);
		}
#pragma warning restore 0169

		static Delegate cb_setSessionExpiration_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetSessionExpiration_Ljava_util_Date_Handler ()
		{
			if (cb_setSessionExpiration_Ljava_util_Date_ == null)
				cb_setSessionExpiration_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionExpiration_Ljava_util_Date_);
			return cb_setSessionExpiration_Ljava_util_Date_;
		}

		static void n_SetSessionExpiration_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionExpiration)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date argument without taking over its reference; the managed wrapper
			// and the Java caller share one Date object, so later changes to it are visible on
			// both sides.
			global::Java.Util.Date sessionExpiration = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_sessionExpiration, JniHandleOwnership.DoNotTransfer);
			__this.SessionExpiration = sessionExpiration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SessionResponse']/method[@name='getSessionExpiration' and count(parameter)=0]"
		public unsafe virtual global::Java.Util.Date SessionExpiration {
			[Register ("getSessionExpiration", "()Ljava/util/Date;", "GetGetSessionExpirationHandler")]
			get {
				const string __id = "getSessionExpiration.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a Java.Util.Date wrapper, not a System.DateTime; callers convert it
				// themselves, for example from its Time value in milliseconds since the Unix
				// epoch.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionExpiration", "(Ljava/util/Date;)V", "GetSetSessionExpiration_Ljava_util_Date_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's existing handle is passed directly, so no new reference is created
				// and none has to be deleted.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setSessionExpiration.(Ljava/util/Date;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper, and with it the handle passed above, alive until the
					// Java call returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTransactionReferenceId;
#pragma warning disable 0169
		static Delegate GetGetTransactionReferenceIdHandler ()
		{
			if (cb_getTransactionReferenceId == null)
				cb_getTransactionReferenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionReferenceId);
			return cb_getTransactionReferenceId;
		}

		static IntPtr n_GetTransactionReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same marshalling as n_GetCvvPromptLimit: the managed value goes back to Java as a
			// new local string reference.
			return JNIEnv.NewString (__this.TransactionReferenceId);
		}
#pragma warning restore 0169

		static Delegate cb_setTransactionReferenceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionReferenceId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionReferenceId_Ljava_lang_String_ == null)
				cb_setTransactionReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionReferenceId_Ljava_lang_String_);
			return cb_setTransactionReferenceId_Ljava_lang_String_;
		}

		static void n_SetTransactionReferenceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionReferenceId)
		{
			global::Com.Mitavel.OnlinePayments.Models.SessionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the text is copied; the Java argument's reference stays with the caller.
			string transactionReferenceId = JNIEnv.GetString (native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionReferenceId = transactionReferenceId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SessionResponse']/method[@name='getTransactionReferenceId' and count(parameter)=0]"
		public unsafe virtual string TransactionReferenceId {
			[Register ("getTransactionReferenceId", "()Ljava/lang/String;", "GetGetTransactionReferenceIdHandler")]
			get {
				const string __id = "getTransactionReferenceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As in CvvPromptLimit, the returned local reference is released once the text has
				// been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransactionReferenceId", "(Ljava/lang/String;)V", "GetSetTransactionReferenceId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);

				const string __id = "setTransactionReferenceId.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so a throwing Java setter still frees the string
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}

namespace Com.Mitavel.OnlinePayments.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/models/ShortCardBrandType", DoNotGenerateAcw=true)]
	public sealed class ShortCardBrandType : global::Java.Lang.Enum {
		/// <summary>
		/// ShortCardBrandType is sealed and its only constructor is internal, so its values come
		/// only from Java's own constants; this field resolves static fields and methods against
		/// the Java enum class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/ShortCardBrandType", typeof (ShortCardBrandType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']/field[@name='AX']"
		[Register ("AX")]
		public static global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType Ax {
			// Fetches the AX static field on every access. Java enum constants are single
			// instances, so each call reaches the same Java object, but the JNI read is repeated;
			// keep the result in a local when it is needed many times.
			get {
				// The key is the field name followed by its JNI type, here the enum class itself,
				// since each constant is an instance of its own enum.
				const string __id = "AX.Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']/field[@name='DS']"
		[Register ("DS")]
		public static global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType Ds {
			// Same per-access static field read as Ax, for the DS constant.
			get {
				const string __id = "DS.Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']/field[@name='MC']"
		[Register ("MC")]
		public static global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType Mc {
			// Same per-access static field read as Ax, for the MC constant.
			get {
				const string __id = "MC.Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']/field[@name='VS']"
		[Register ("VS")]
		public static global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType Vs {
			// Same per-access static field read as Ax, for the VS constant.
			get {
				const string __id = "VS.Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.ShortCardBrandType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Internal so managed code cannot create new enum values; the runtime uses it to wrap
		/// constants returned from Java.
		/// </summary>
		internal ShortCardBrandType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;", "")]
		public static unsafe Com.Mitavel.OnlinePayments.Models.ShortCardBrandType ValueOf (string name)
		{
			// valueOf matches the exact, case-sensitive constant name: ValueOf("MC") yields the
			// same Java constant as Mc, while ValueOf("mc") makes the Java method throw
			// IllegalArgumentException, which reaches managed code as a Java exception. A null
			// name also makes Java throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.ShortCardBrandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf threw, so the local reference to the name string is
				// released in both cases.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='ShortCardBrandType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;", "")]
		public static unsafe Com.Mitavel.OnlinePayments.Models.ShortCardBrandType[] Values ()
		{
			const string __id = "values.()[Lcom/mitavel/OnlinePayments/models/ShortCardBrandType;";
			// Java's values() returns a new array on each call, in declaration order; GetArray
			// copies its elements into a managed ShortCardBrandType[] and, with TransferLocalRef,
			// releases the array reference, so changing the managed array does not affect the
			// enum.
			return (ShortCardBrandType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Mitavel.OnlinePayments.Models.ShortCardBrandType));
		}

	}
}

namespace Com.Mitavel.OnlinePayments.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SuccessResponse']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/models/SuccessResponse", DoNotGenerateAcw=true)]
	public class SuccessResponse : global::Java.Lang.Object {
		/// <summary>
		/// Accessors declared in this class look up their methods here, against the SuccessResponse
		/// Java class; because they invoke virtually, a Java override in a subclass still runs when
		/// they are called on a SessionResponse instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/SuccessResponse", typeof (SuccessResponse));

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
		/// Also the constructor SessionResponse chains to, with IntPtr.Zero, so constructing a
		/// SessionResponse creates no extra SuccessResponse Java object.
		/// </summary>
		protected SuccessResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a plain SuccessResponse Java object unless the handle is already set, in the
		/// same order as SessionResponse: start creation for the runtime type, bind the handle,
		/// then finish.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SuccessResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getErrorType;
#pragma warning disable 0169
		static Delegate GetGetErrorTypeHandler ()
		{
			if (cb_getErrorType == null)
				cb_getErrorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorType);
			return cb_getErrorType;
		}

		/// <summary>
		/// Converts the ErrorType returned by the managed property into a new local reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetErrorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.SuccessResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ErrorType is bound from another package, com.mitavel.models, so its Java class has to
			// be present at runtime for this marshalling to resolve.
			return JNIEnv.ToLocalJniHandle (__this.ErrorType);
		}
#pragma warning restore 0169

		static Delegate cb_setErrorType_Lcom_mitavel_models_ErrorType_;
#pragma warning disable 0169
		static Delegate GetSetErrorType_Lcom_mitavel_models_ErrorType_Handler ()
		{
			if (cb_setErrorType_Lcom_mitavel_models_ErrorType_ == null)
				cb_setErrorType_Lcom_mitavel_models_ErrorType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorType_Lcom_mitavel_models_ErrorType_);
			return cb_setErrorType_Lcom_mitavel_models_ErrorType_;
		}

		static void n_SetErrorType_Lcom_mitavel_models_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Com.Mitavel.OnlinePayments.Models.SuccessResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming ErrorType without taking over its reference before handing it to
			// the property setter.
			global::Com.Mitavel.Models.ErrorType errorType = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Models.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			__this.ErrorType = errorType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SuccessResponse']/method[@name='getErrorType' and count(parameter)=0]"
		public unsafe virtual global::Com.Mitavel.Models.ErrorType ErrorType {
			[Register ("getErrorType", "()Lcom/mitavel/models/ErrorType;", "GetGetErrorTypeHandler")]
			get {
				const string __id = "getErrorType.()Lcom/mitavel/models/ErrorType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, so
				// repeated reads do not leak references.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Models.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorType", "(Lcom/mitavel/models/ErrorType;)V", "GetSetErrorType_Lcom_mitavel_models_ErrorType_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null becomes IntPtr.Zero so Java receives null; a non-null value passes its own
				// handle, which GC.KeepAlive below keeps valid until the call returns.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setErrorType.(Lcom/mitavel/models/ErrorType;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.SuccessResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message travels back to Java as a new local string reference that the JNI caller
			// owns.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		static Delegate cb_setMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setMessage_Ljava_lang_String_ == null)
				cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessage_Ljava_lang_String_);
			return cb_setMessage_Ljava_lang_String_;
		}

		static void n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Mitavel.OnlinePayments.Models.SuccessResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the text is copied; the caller keeps the Java string's reference.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Message = message;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SuccessResponse']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe virtual string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is released after the text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);

				const string __id = "setMessage.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so a throwing Java setter still frees the string
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getSuccess;
#pragma warning disable 0169
		static Delegate GetGetSuccessHandler ()
		{
			if (cb_getSuccess == null)
				cb_getSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuccess);
			return cb_getSuccess;
		}

		static IntPtr n_GetSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mitavel.OnlinePayments.Models.SuccessResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Boolean wrapper's Java object back as a new local reference, so Java sees
			// the same boxed object the managed property holds.
			return JNIEnv.ToLocalJniHandle (__this.Success);
		}
#pragma warning restore 0169

		static Delegate cb_setSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSuccess_Ljava_lang_Boolean_ == null)
				cb_setSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSuccess_Ljava_lang_Boolean_);
			return cb_setSuccess_Ljava_lang_Boolean_;
		}

		static void n_SetSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_success)
		{
			global::Com.Mitavel.OnlinePayments.Models.SuccessResponse __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.SuccessResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.lang.Boolean without taking over its reference.
			global::Java.Lang.Boolean success = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_success, JniHandleOwnership.DoNotTransfer);
			__this.Success = success;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='SuccessResponse']/method[@name='getSuccess' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Boolean Success {
			// Success is a boxed java.lang.Boolean, not a bool, so it has three states: true,
			// false and null. Check for null before calling BooleanValue(); a missing value is not
			// the same as false.
			[Register ("getSuccess", "()Ljava/lang/Boolean;", "GetGetSuccessHandler")]
			get {
				const string __id = "getSuccess.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSuccess", "(Ljava/lang/Boolean;)V", "GetSetSuccess_Ljava_lang_Boolean_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a Java null to setSuccess, which is different from passing
				// Boolean.False.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setSuccess.(Ljava/lang/Boolean;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Boolean wrapper, and so the handle passed above, alive until the
					// Java call returns.
					GC.KeepAlive (value);
				}
			}
		}

	}
}

namespace Com.Mitavel.OnlinePayments.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UiType']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/models/UiType", DoNotGenerateAcw=true)]
	public sealed class UiType : global::Java.Lang.Enum {
		/// <summary>
		/// UiType follows the same pattern as ShortCardBrandType: sealed, internal constructor,
		/// constants read from Java static fields.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/UiType", typeof (UiType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UiType']/field[@name='AddCard']"
		[Register ("AddCard")]
		public static global::Com.Mitavel.OnlinePayments.Models.UiType AddCard {
			// Reads the AddCard static field on each access; the Java constant is a single
			// instance, so it is the same Java object that ValueOf("AddCard") or Values return.
			get {
				const string __id = "AddCard.Lcom/mitavel/OnlinePayments/models/UiType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.UiType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UiType']/field[@name='EditCard']"
		[Register ("EditCard")]
		public static global::Com.Mitavel.OnlinePayments.Models.UiType EditCard {
			// Same per-access static field read as AddCard, for EditCard.
			get {
				const string __id = "EditCard.Lcom/mitavel/OnlinePayments/models/UiType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Models.UiType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Internal so only the runtime wraps UiType constants; managed code cannot add values.
		/// </summary>
		internal UiType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UiType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mitavel/OnlinePayments/models/UiType;", "")]
		public static unsafe Com.Mitavel.OnlinePayments.Models.UiType ValueOf (string name)
		{
			// Names are compared exactly: ValueOf("AddCard") returns the AddCard constant, while
			// ValueOf("addCard") makes Java throw IllegalArgumentException, which surfaces in
			// managed code as a Java exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mitavel/OnlinePayments/models/UiType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.UiType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the name string's local reference whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.models']/class[@name='UiType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mitavel/OnlinePayments/models/UiType;", "")]
		public static unsafe Com.Mitavel.OnlinePayments.Models.UiType[] Values ()
		{
			const string __id = "values.()[Lcom/mitavel/OnlinePayments/models/UiType;";
			// Copies a fresh Java values() array, in declaration order, into a new managed
			// UiType[] and releases the array reference; changes to the returned array do not
			// affect the enum.
			return (UiType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Mitavel.OnlinePayments.Models.UiType));
		}

	}
}
