/*
 * Wraps a Java factory that maps a java.lang.reflect.Type to an ElementConverter. The static
 * Factory property fetches an instance from Java's getFactory(). GetFactory(converters) obtains
 * one from a map of string keys to converters, and GenerateBasicConverters returns such a map, so
 * its result can be passed on to GetFactory. GetConvertor dispatches virtually into Java, while
 * the n_ callback and its cached delegate let a managed subclass override it. The class has no
 * public constructor, so instances come only from these static calls or from runtime wrapping.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ElementConvertorFactory']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/ElementConvertorFactory", DoNotGenerateAcw=true)]
	public class ElementConvertorFactory : global::Java.Lang.Object {
		/// <summary>
		/// Shared per-type cache of JNI class, field and method lookups.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/config/ElementConvertorFactory", typeof (ElementConvertorFactory));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when the runtime wraps an existing Java factory object.
		/// </summary>
		protected ElementConvertorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate, created once on first request.
		/// </summary>
		static Delegate cb_getConvertor_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetGetConvertor_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_getConvertor_Ljava_lang_reflect_Type_ == null)
				cb_getConvertor_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConvertor_Ljava_lang_reflect_Type_);
			return cb_getConvertor_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// The target type arrives as a borrowed handle and is wrapped as the IType interface
		/// before the virtual call, so a managed override sees a managed value.
		/// </summary>
		static IntPtr n_GetConvertor_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetType)
		{
			global::Com.Mitavel.Core.Config.ElementConvertorFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ElementConvertorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType targetType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_targetType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConvertor (targetType));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ElementConvertorFactory']/method[@name='getConvertor' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("getConvertor", "(Ljava/lang/reflect/Type;)Lcom/mitavel/core/config/ElementConverter;", "GetGetConvertor_Ljava_lang_reflect_Type_Handler")]
		public virtual unsafe global::Com.Mitavel.Core.Config.IElementConverter GetConvertor (global::Java.Lang.Reflect.IType targetType)
		{
			// The descriptor takes java.lang.reflect.Type and returns ElementConverter.
			const string __id = "getConvertor.(Ljava/lang/reflect/Type;)Lcom/mitavel/core/config/ElementConverter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IType is an interface, so its handle is read through a cast to Java.Lang.Object;
				// a non-null targetType that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [0] = new JniArgumentValue (targetType == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the IElementConverter interface and takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.IElementConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (targetType);
			}
		}

		/// <summary>
		/// Each read calls getFactory() in Java again; nothing is cached on the managed side.
		/// </summary>
		public static unsafe global::Com.Mitavel.Core.Config.ElementConvertorFactory Factory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ElementConvertorFactory']/method[@name='getFactory' and count(parameter)=0]"
			[Register ("getFactory", "()Lcom/mitavel/core/config/ElementConvertorFactory;", "GetGetFactoryHandler")]
			get {
				const string __id = "getFactory.()Lcom/mitavel/core/config/ElementConvertorFactory;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ElementConvertorFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ElementConvertorFactory']/method[@name='generateBasicConverters' and count(parameter)=0]"
		[Register ("generateBasicConverters", "()Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mitavel.Core.Config.IElementConverter> GenerateBasicConverters ()
		{
			const string __id = "generateBasicConverters.()Ljava/util/Map;";
			// Static call with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the returned java.util.Map handle as an IDictionary and takes ownership of its
			// local reference.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mitavel.Core.Config.IElementConverter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ElementConvertorFactory']/method[@name='getFactory' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, com.mitavel.core.config.ElementConverter&gt;']]"
		[Register ("getFactory", "(Ljava/util/Map;)Lcom/mitavel/core/config/ElementConvertorFactory;", "")]
		public static unsafe global::Com.Mitavel.Core.Config.ElementConvertorFactory GetFactory (global::System.Collections.Generic.IDictionary<string, global::Com.Mitavel.Core.Config.IElementConverter> converters)
		{
			const string __id = "getFactory.(Ljava/util/Map;)Lcom/mitavel/core/config/ElementConvertorFactory;";
			// Converts the managed dictionary into a Java Map local reference, which is deleted in
			// finally after the call.
			IntPtr native_converters = global::Android.Runtime.JavaDictionary<string, global::Com.Mitavel.Core.Config.IElementConverter>.ToLocalJniHandle (converters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_converters);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ElementConvertorFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_converters);
				// Keeps the dictionary alive until the Java call has finished with the map built
				// from it.
				GC.KeepAlive (converters);
			}
		}
	}
}
