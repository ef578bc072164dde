/*
 * Wraps a Java request object holding a nullable boolean default-card flag and a transaction
 * reference string, so managed code can create it and read or write both values over JNI. Each
 * property getter and setter calls the matching Java accessor through the shared _members table.
 * The static n_ callbacks run the other way, letting a Java call on a managed subclass reach its
 * overrides. The public constructor binds the Java handle before any accessor can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.OnlinePayments.Models
{
	/// <summary>
	/// <para>Model that stores data for request to add card.</para>
	/// </summary>
	/// <java-name>
	/// com/mitavel/OnlinePayments/models/AddCardRequest
	/// </java-name>
	[global::Android.Runtime.Register("com/mitavel/OnlinePayments/models/AddCardRequest", DoNotGenerateAcw=true)]
	public partial class AddCardRequest : global::Java.Lang.Object
	{

		/// <summary>
		/// Creates the Java object with its no-argument constructor. If a handle is already bound
		/// after the base call, the early return stops a second Java object from being made.
		/// StartCreateInstance allocates an instance of the Java class for GetType(), and SetHandle
		/// binds this peer to that local reference and takes ownership of it. Only then does
		/// FinishCreateInstance run the Java constructor, so any callbacks it makes find this peer.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe AddCardRequest() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance(@"()V", this.GetType(), null);
			SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(@"()V", this, null);
		}

		/// <summary>
		/// Caches the JNI-callable delegate, so the marshaling wrapper around n_GetSetAsDefaultFlag
		/// is built once. The getter's Register attribute names the handler method that returns it.
		/// </summary>
		static Delegate? cb_getSetAsDefaultFlag;
#pragma warning disable 0169
		static Delegate GetGetSetAsDefaultFlagHandler()
		{
			if (cb_getSetAsDefaultFlag == null)
				cb_getSetAsDefaultFlag = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSetAsDefaultFlag);
			return cb_getSetAsDefaultFlag;
		}

		/// <summary>
		/// Runs when Java calls getSetAsDefaultFlag on a managed subclass. It finds the managed
		/// peer without taking over the caller's reference, reads the virtual property, and returns
		/// a new local reference, which is a null one for a null value.
		/// </summary>
		static IntPtr n_GetSetAsDefaultFlag(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.AddCardRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.SetAsDefaultFlag);
		}
#pragma warning restore 0169

		static Delegate? cb_setSetAsDefaultFlag_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSetAsDefaultFlag_Ljava_lang_Boolean_Handler()
		{
			if (cb_setSetAsDefaultFlag_Ljava_lang_Boolean_ == null)
				cb_setSetAsDefaultFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetSetAsDefaultFlag_Ljava_lang_Boolean_);
			return cb_setSetAsDefaultFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Setter path from Java. Both incoming references stay owned by the Java caller, so each
		/// is wrapped with DoNotTransfer before the managed property is assigned.
		/// </summary>
		static void n_SetSetAsDefaultFlag_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_setAsDefaultFlag)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.AddCardRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var setAsDefaultFlag = global::Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_setAsDefaultFlag, JniHandleOwnership.DoNotTransfer);
			__this.SetAsDefaultFlag = setAsDefaultFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the request setAsDefaultFlag value.</para>
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? SetAsDefaultFlag
		{
			[global::Android.Runtime.Register("getSetAsDefaultFlag", "()Ljava/lang/Boolean;", "GetGetSetAsDefaultFlagHandler")]
			get {
				const string __id = "getSetAsDefaultFlag.()Ljava/lang/Boolean;";
				// The Java method returns a local reference. TransferLocalRef lets GetObject take
				// it over and release it, and a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register("setSetAsDefaultFlag", "(Ljava/lang/Boolean;)V", "GetSetSetAsDefaultFlag_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setSetAsDefaultFlag.(Ljava/lang/Boolean;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, so Java receives null rather than false.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java still uses it.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getTransactionReferenceId;
#pragma warning disable 0169
		static Delegate GetGetTransactionReferenceIdHandler()
		{
			if (cb_getTransactionReferenceId == null)
				cb_getTransactionReferenceId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionReferenceId);
			return cb_getTransactionReferenceId;
		}

		static IntPtr n_GetTransactionReferenceId(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.AddCardRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference for the caller. A
			// null string becomes a null reference.
			return JNIEnv.NewString(__this.TransactionReferenceId);
		}
#pragma warning restore 0169

		static Delegate? cb_setTransactionReferenceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionReferenceId_Ljava_lang_String_Handler()
		{
			if (cb_setTransactionReferenceId_Ljava_lang_String_ == null)
				cb_setTransactionReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionReferenceId_Ljava_lang_String_);
			return cb_setTransactionReferenceId_Ljava_lang_String_;
		}

		static void n_SetTransactionReferenceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_transactionReferenceId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mitavel.OnlinePayments.Models.AddCardRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without deleting the caller's reference.
			var transactionReferenceId = JNIEnv.GetString(native_transactionReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionReferenceId = transactionReferenceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the request transactionReferenceId value.</para>
		/// </summary>
		public virtual unsafe string? TransactionReferenceId
		{
			[global::Android.Runtime.Register("getTransactionReferenceId", "()Ljava/lang/String;", "GetGetTransactionReferenceIdHandler")]
			get {
				const string __id = "getTransactionReferenceId.()Ljava/lang/String;";
				// GetString reads the returned Java string and frees its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register("setTransactionReferenceId", "(Ljava/lang/String;)V", "GetSetTransactionReferenceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionReferenceId.(Ljava/lang/String;)V";
				// NewString makes a local reference that this setter owns. The finally block
				// deletes it even when the Java call throws, so repeated sets do not fill the JNI
				// local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Resolves the Java class and the member IDs named by each __id string, which has the form
		/// "name.signature". That string must match the Java member exactly, or the lookup fails at
		/// run time.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/models/AddCardRequest", typeof (AddCardRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
		/// these bindings describe. The runtime uses them to choose between virtual and non-virtual
		/// Java calls when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether this peer
		/// takes over the passed reference.
		/// </summary>
		protected AddCardRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
