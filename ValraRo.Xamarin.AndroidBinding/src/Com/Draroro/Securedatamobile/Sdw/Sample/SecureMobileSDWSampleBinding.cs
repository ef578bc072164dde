/*
 * Exposes the Java class R and its nested R$anim class to C# as Java.Interop peers, with the
 * R$anim entries published as int constants, each registered against its Java field name. Both
 * classes follow one pattern. A static XAPeerMembers built from the JNI class name supplies the
 * class handle, the peer members and the threshold class and type. One constructor wraps an
 * existing Java reference, and the other creates a new Java object through the no-argument "()V"
 * constructor. Because the entries are C# const fields, their values are compiled into every
 * caller, so callers must be rebuilt if they change.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draroro.Securedatamobile.Sdw.Sample
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R']"
	[global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R", DoNotGenerateAcw = true)]
	public sealed partial class R : global::Java.Lang.Object {

		/// <summary>
		/// Wraps a Java object that already exists; the transfer flag decides whether this peer
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R']/constructor[@name='R' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("\u002Ecto\u0072", "()V", "")]
		public unsafe R () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero, so a non-zero handle here means a Java
			// object is already bound to this peer, and creating a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java instance for the runtime type with the "()V" signature and no
			// arguments, without running its constructor yet.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this peer before the Java constructor runs, and
			// TransferLocalRef hands ownership of that local reference to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object bound above; it must come after
			// SetHandle so the call targets this peer.
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle resolved from this
		/// class's own peer members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every instance; the JNI name given here must match the Java class, or lookups
		/// through it will not reach that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R", typeof (R));

		/// <summary>
		/// Sends instance-member lookups made through the base class to R's own peer members
		/// instead of the inherited ones.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports R's Java class handle to the base class as the class this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type paired with that Java class, taken from the same peer members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']"
		[global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$anim", DoNotGenerateAcw = true)]
		public sealed partial class Anim : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_fade_in']"
			[Register ("abc_fade_in")]
			public const int AbcFadeIn = (int) 2131034112;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_fade_out']"
			[Register ("abc_fade_out")]
			public const int AbcFadeOut = (int) 2131034113;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_grow_fade_in_from_bottom']"
			[Register ("abc_grow_fade_in_from_bottom")]
			public const int AbcGrowFadeInFromBottom = (int) 2131034114;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_popup_enter']"
			[Register ("abc_popup_enter")]
			public const int AbcPopupEnter = (int) 2131034115;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_popup_exit']"
			[Register ("abc_popup_exit")]
			public const int AbcPopupExit = (int) 2131034116;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_shrink_fade_out_from_bottom']"
			[Register ("abc_shrink_fade_out_from_bottom")]
			public const int AbcShrinkFadeOutFromBottom = (int) 2131034117;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_slide_in_bottom']"
			[Register ("abc_slide_in_bottom")]
			public const int AbcSlideInBottom = (int) 2131034118;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_slide_in_top']"
			[Register ("abc_slide_in_top")]
			public const int AbcSlideInTop = (int) 2131034119;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_slide_out_bottom']"
			[Register ("abc_slide_out_bottom")]
			public const int AbcSlideOutBottom = (int) 2131034120;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='abc_slide_out_top']"
			[Register ("abc_slide_out_top")]
			public const int AbcSlideOutTop = (int) 2131034121;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='design_fab_in']"
			[Register ("design_fab_in")]
			public const int DesignFabIn = (int) 2131034122;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='design_fab_out']"
			[Register ("design_fab_out")]
			public const int DesignFabOut = (int) 2131034123;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='design_snackbar_in']"
			[Register ("design_snackbar_in")]
			public const int DesignSnackbarIn = (int) 2131034124;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/field[@name='design_snackbar_out']"
			[Register ("design_snackbar_out")]
			public const int DesignSnackbarOut = (int) 2131034125;

			/// <summary>
			/// Wraps an existing Java R$anim reference, following the same ownership rules as the R
			/// constructor above.
			/// </summary>
			internal Anim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.anim']/constructor[@name='R.anim' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("\u002Ecto\u0072", "()V", "")]
			public unsafe Anim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle is already set, so no second Java object is created
				// for this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Starts creating a Java R$anim object through its "()V" constructor.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference before the constructor call below.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation by invoking the Java constructor on the bound object.
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Hides the inherited class_ref and returns the handle of the nested Java class
			/// R$anim, not that of the outer class R.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keyed by the JNI name with a dollar sign, the form the JVM uses for a nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$anim", typeof (Anim));

			/// <summary>
			/// Sends R$anim's instance-member lookups to its own peer members.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Reports the R$anim class handle to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Reports Anim as the managed type paired with R$anim.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}
		}
	}
}
