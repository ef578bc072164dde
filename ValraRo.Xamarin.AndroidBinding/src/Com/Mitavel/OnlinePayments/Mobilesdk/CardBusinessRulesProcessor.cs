/*
 * Binds the Java CardBusinessRulesProcessor, which turns a list of Account objects into a list of
 * MetaCardData through applyOutboundBusinessRules. Calls from .NET go through
 * ApplyOutboundBusinessRules, which converts the list to a JNI reference and invokes the Java
 * method. Calls from Java into a managed subclass come back through
 * n_ApplyOutboundBusinessRules_Ljava_util_List_, which the runtime finds via the handler name in
 * the Register attribute. Both paths convert lists with JavaList and share the _members lookup
 * table.
 */
using System;
using Android.Runtime;
using Com.Mitavel.OnlinePayments.Interfaces;
using Java.Interop;
using Com.Mitavel.OnlinePayments.Mobilesdk;

namespace Com.Mitavel.OnlinePayments.Mobilesdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='CardBusinessRulesProcessor']"
	[global::Android.Runtime.Register ("com/mitavel/OnlinePayments/mobilesdk/CardBusinessRulesProcessor", DoNotGenerateAcw=true)]
	public class CardBusinessRulesProcessor : global::Java.Lang.Object, global::Com.Mitavel.OnlinePayments.Interfaces.ICardBusiness
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mitavel/OnlinePayments/mobilesdk/CardBusinessRulesProcessor", typeof (CardBusinessRulesProcessor));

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
		/// Wraps an existing Java object given by its handle; it is protected, so only subclasses
		/// and the runtime use it.
		/// </summary>
		protected CardBusinessRulesProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CardBusinessRulesProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_applyOutboundBusinessRules_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute of ApplyOutboundBusinessRules, and the
		/// runtime finds it by that name when Java needs the callback.
		/// </summary>
		static Delegate GetApplyOutboundBusinessRules_Ljava_util_List_Handler ()
		{
			if (cb_applyOutboundBusinessRules_Ljava_util_List_ == null)
				cb_applyOutboundBusinessRules_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyOutboundBusinessRules_Ljava_util_List_);
			return cb_applyOutboundBusinessRules_Ljava_util_List_;
		}

		static IntPtr n_ApplyOutboundBusinessRules_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accounts)
		{
			// Finds the managed object for the Java receiver without taking ownership of the
			// reference the JVM passed in.
			global::Com.Mitavel.OnlinePayments.Mobilesdk.CardBusinessRulesProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.OnlinePayments.Mobilesdk.CardBusinessRulesProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Mitavel.Core.Models.Account> accounts = global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.Account>.FromJniHandle (native_accounts, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a subclass override runs, then hands the result
			// back to Java as a new local reference.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.ToLocalJniHandle (__this.ApplyOutboundBusinessRules (accounts));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.OnlinePayments.mobilesdk']/class[@name='CardBusinessRulesProcessor']/method[@name='applyOutboundBusinessRules' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mitavel.Core.models.Account&gt;']]"
		[Register ("applyOutboundBusinessRules", "(Ljava/util/List;)Ljava/util/List;", "GetApplyOutboundBusinessRules_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData> ApplyOutboundBusinessRules (global::System.Collections.Generic.IList<global::Com.Mitavel.Core.Models.Account> accounts)
		{
			const string __id = "applyOutboundBusinessRules.(Ljava/util/List;)Ljava/util/List;";
			// The managed list becomes a local JNI reference for the call, and the finally block
			// deletes it even if the Java method throws.
			IntPtr native_accounts = global::Android.Runtime.JavaList<global::Com.Mitavel.Core.Models.Account>.ToLocalJniHandle (accounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accounts);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the JavaList wrapper, which takes it
				// over, so it is not deleted here.
				return global::Android.Runtime.JavaList<global::Com.Mitavel.OnlinePayments.Models.MetaCardData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accounts);
				// Keeps the managed list reachable until the JNI call has finished.
				GC.KeepAlive (accounts);
			}
		}
	}
}
