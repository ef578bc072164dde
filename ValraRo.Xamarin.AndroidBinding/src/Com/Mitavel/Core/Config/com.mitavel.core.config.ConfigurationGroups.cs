/*
 * Exposes a Java enum with three constants to managed code. Each static property reads the
 * matching static field of the Java class, while ValueOf and Values call the enum's own static
 * methods. All of these lookups go through the shared _members table, and every returned handle is
 * wrapped as a ConfigurationGroups peer. The type is sealed and has only an internal handle
 * constructor, so instances come from the Java side rather than from managed construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mitavel.Core.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationGroups']"
	[global::Android.Runtime.Register ("com/mitavel/core/config/ConfigurationGroups", DoNotGenerateAcw=true)]
	public sealed class ConfigurationGroups : global::Java.Lang.Enum {
		/// <summary>
		/// One cache of JNI class and member lookups shared by the whole type; every field and
		/// method below is found through it by a "name.descriptor" key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mitavel/core/config/ConfigurationGroups", typeof (ConfigurationGroups));

		/// <summary>
		/// Hides the base member of the same name and hands out the Java class handle that _members
		/// already holds.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// managed type belong to this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal ConfigurationGroups (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationGroups']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mitavel/core/config/ConfigurationGroups;", "")]
		public static unsafe global::Com.Mitavel.Core.Config.ConfigurationGroups ValueOf (string name)
		{
			// The name becomes a Java string local reference, and the finally block deletes it
			// whether valueOf returns or throws; Java's enum valueOf throws for a name that
			// matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single argument slot on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mitavel/core/config/ConfigurationGroups;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationGroups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationGroups']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mitavel/core/config/ConfigurationGroups;", "")]
		public static unsafe global::Com.Mitavel.Core.Config.ConfigurationGroups[] Values ()
		{
			// values() returns a Java array; GetArray turns it into a managed array of peers and
			// takes ownership of the array's local reference.
			return (ConfigurationGroups[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mitavel/core/config/ConfigurationGroups;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mitavel.Core.Config.ConfigurationGroups));
		}

		public static global::Com.Mitavel.Core.Config.ConfigurationGroups Customization {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationGroups']/field[@name='CUSTOMIZATION']"
			[Register ("CUSTOMIZATION")]
			get {
				// Each read fetches the static field again through JNI; the text after the dot is
				// the field's JNI type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationGroups> (_members.StaticFields.GetObjectValue ("CUSTOMIZATION.Lcom/mitavel/core/config/ConfigurationGroups;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Com.Mitavel.Core.Config.ConfigurationGroups General {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationGroups']/field[@name='GENERAL']"
			[Register ("GENERAL")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationGroups> (_members.StaticFields.GetObjectValue ("GENERAL.Lcom/mitavel/core/config/ConfigurationGroups;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Com.Mitavel.Core.Config.ConfigurationGroups Lifecycle {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mitavel.core.config']/class[@name='ConfigurationGroups']/field[@name='LIFECYCLE']"
			[Register ("LIFECYCLE")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mitavel.Core.Config.ConfigurationGroups> (_members.StaticFields.GetObjectValue ("LIFECYCLE.Lcom/mitavel/core/config/ConfigurationGroups;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
