#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Draroro.Securedatamobile.Sdw.Sample {
	public  sealed partial class R : Java.Lang.Object {

		public sealed partial class Attr : Java.Lang.Object {
			/// <summary>
			/// Hides the inherited class_ref with the JNI handle of this class's own Java class,
			/// taken from _members. The static field initializer runs before this getter can first
			/// be reached, so the handle source is always set.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the shared static _members rather than a per-instance object, so every Attr
			/// instance resolves Java members through the same lookup table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base class the Java class handle for this peer. It is read from the same
			/// _members as class_ref, so both always name the same Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Pairs with ThresholdClass by giving the managed type registered in _members, here
			/// typeof(R.Attr).
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists instead of making a new Java object. The
			/// transfer value tells the base class how to treat ownership of javaReference, such as
			/// taking over a local reference or leaving it with the caller.
			/// </summary>
			internal Attr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Maps this constructor to the Java no-argument constructor, whose JNI signature is
			/// "()V". The base call starts with no handle, and the body makes the Java object only
			/// when none is bound yet.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Attr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set by the time this body runs, a Java object is already
				// bound to this instance, so making another one would leave two objects for one
				// peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Starts making the Java instance by the "()V" signature for the runtime type.
					// Because Attr is sealed, GetType() here is always R.Attr.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Takes ownership of the new local reference. SetHandle must come before
					// FinishCreateInstance, because that call is passed this and works through the
					// handle just stored.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes making the Java object with the same "()V" signature used to start
					// it. The two signatures must match or the wrong constructor would be looked
					// up.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Static lookup table for the Java class "…/R$attr", with typeof(R.Attr) as its
			/// managed peer type. Every override and constructor in Attr reads it, so changing the
			/// class string would bind every one of them to a different Java class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$attr", typeof (global::Com.Draroro.Securedatamobile.Sdw.Sample.R.Attr));
		}

		[global::Android.Runtime.RegisterAttribute ("com/draroro/securedatamobile/sdw/sample/R$bool", DoNotGenerateAcw=true)]
		public sealed partial class Bool : Java.Lang.Object {

			/// <summary>
			/// Each constant's RegisterAttribute names the Java field it stands for. Being a C#
			/// const, the value is copied into callers at compile time, so a changed value only
			/// reaches other assemblies once they are rebuilt.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("abc_action_bar_embed_tabs")]
			public const int AbcActionBarEmbedTabs = (int) 2131099648;

			[global::Android.Runtime.RegisterAttribute ("abc_action_bar_embed_tabs_pre_jb")]
			public const int AbcActionBarEmbedTabsPreJb = (int) 2131099649;

			[global::Android.Runtime.RegisterAttribute ("abc_action_bar_expanded_action_views_exclusive")]
			public const int AbcActionBarExpandedActionViewsExclusive = (int) 2131099650;

			[global::Android.Runtime.RegisterAttribute ("abc_config_actionMenuItemAllCaps")]
			public const int AbcConfigActionMenuItemAllCaps = (int) 2131099651;

			[global::Android.Runtime.RegisterAttribute ("abc_config_allowActionMenuItemTextWithIcon")]
			public const int AbcConfigAllowActionMenuItemTextWithIcon = (int) 2131099652;

			[global::Android.Runtime.RegisterAttribute ("abc_config_closeDialogWhenTouchOutside")]
			public const int AbcConfigCloseDialogWhenTouchOutside = (int) 2131099653;

			[global::Android.Runtime.RegisterAttribute ("abc_config_showMenuShortcutsWhenKeyboardPresent")]
			public const int AbcConfigShowMenuShortcutsWhenKeyboardPresent = (int) 2131099654;

			/// <summary>
			/// Returns the JNI class handle of "…/R$bool" from this class's own _members, hiding
			/// the inherited member in the same way as R.Attr does.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Bool's lookups for Java members go through its own static _members table, not
			/// through Attr's or Color's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base class the Java class handle for R$bool, read from the same _members
			/// that class_ref uses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports typeof(R.Bool), the managed type stored in _members, to go with
			/// ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Binds to an existing R$bool Java reference and follows transfer for ownership. No
			/// new Java object is made on this path.
			/// </summary>
			internal Bool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Maps this constructor to the Java "()V" constructor. The base call starts with
			/// IntPtr.Zero and no ownership transfer, so nothing is bound until the body runs.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Bool () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle is already present, so an instance already bound to
				// a Java object never gets a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Requests the new object for the runtime type, which for the sealed R.Bool is
					// always R.Bool itself, by the no-argument signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Stores the returned local reference as this peer's handle, with ownership
					// moved to the peer, before the creation is finished.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the last step with the same "()V" signature and this, which by now
					// carries the handle set just above.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Binds R.Bool to the Java class string "…/R$bool". Class names and constant values
			/// live only in these strings and attributes, so they must be kept in step with the
			/// Java side by hand.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$bool", typeof (global::Com.Draroro.Securedatamobile.Sdw.Sample.R.Bool));
		}

		[global::Android.Runtime.RegisterAttribute ("com/draroro/securedatamobile/sdw/sample/R$color", DoNotGenerateAcw=true)]
		public sealed partial class Color : Java.Lang.Object {

			/// <summary>
			/// Here, as in Bool, each attribute's string is the Java field name for its constant.
			/// The C# names turn its underscores into Pascal case, so
			/// "abc_color_highlight_material" becomes AbcColorHighlightMaterial.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("abc_background_cache_hint_selector_material_dark")]
			public const int AbcBackgroundCacheHintSelectorMaterialDark = (int) 2131165251;

			[global::Android.Runtime.RegisterAttribute ("abc_background_cache_hint_selector_material_light")]
			public const int AbcBackgroundCacheHintSelectorMaterialLight = (int) 2131165252;

			[global::Android.Runtime.RegisterAttribute ("abc_color_highlight_material")]
			public const int AbcColorHighlightMaterial = (int) 2131165253;

			/// <summary>
			/// The values here do not rise in the order of the names, so no constant can be worked
			/// out from its neighbour. Each one has to be copied as it stands from the Java field
			/// named in its attribute.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("abc_input_method_navigation_guard")]
			public const int AbcInputMethodNavigationGuard = (int) 2131165184;

			[global::Android.Runtime.RegisterAttribute ("abc_primary_text_disable_only_material_dark")]
			public const int AbcPrimaryTextDisableOnlyMaterialDark = (int) 2131165254;

			[global::Android.Runtime.RegisterAttribute ("abc_primary_text_disable_only_material_light")]
			public const int AbcPrimaryTextDisableOnlyMaterialLight = (int) 2131165255;

			[global::Android.Runtime.RegisterAttribute ("abc_primary_text_material_dark")]
			public const int AbcPrimaryTextMaterialDark = (int) 2131165256;

			[global::Android.Runtime.RegisterAttribute ("abc_primary_text_material_light")]
			public const int AbcPrimaryTextMaterialLight = (int) 2131165257;

			[global::Android.Runtime.RegisterAttribute ("abc_search_url_text")]
			public const int AbcSearchUrlText = (int) 2131165258;

			[global::Android.Runtime.RegisterAttribute ("abc_search_url_text_normal")]
			public const int AbcSearchUrlTextNormal = (int) 2131165185;

			[global::Android.Runtime.RegisterAttribute ("abc_search_url_text_pressed")]
			public const int AbcSearchUrlTextPressed = (int) 2131165186;

			[global::Android.Runtime.RegisterAttribute ("abc_search_url_text_selected")]
			public const int AbcSearchUrlTextSelected = (int) 2131165187;

			[global::Android.Runtime.RegisterAttribute ("abc_secondary_text_material_dark")]
			public const int AbcSecondaryTextMaterialDark = (int) 2131165259;

			[global::Android.Runtime.RegisterAttribute ("abc_secondary_text_material_light")]
			public const int AbcSecondaryTextMaterialLight = (int) 2131165260;

			[global::Android.Runtime.RegisterAttribute ("accent_material_dark")]
			public const int AccentMaterialDark = (int) 2131165188;

			[global::Android.Runtime.RegisterAttribute ("accent_material_light")]
			public const int AccentMaterialLight = (int) 2131165189;

			[global::Android.Runtime.RegisterAttribute ("background_floating_material_dark")]
			public const int BackgroundFloatingMaterialDark = (int) 2131165190;

			[global::Android.Runtime.RegisterAttribute ("background_floating_material_light")]
			public const int BackgroundFloatingMaterialLight = (int) 2131165191;

			[global::Android.Runtime.RegisterAttribute ("background_material_dark")]
			public const int BackgroundMaterialDark = (int) 2131165192;

			[global::Android.Runtime.RegisterAttribute ("background_material_light")]
			public const int BackgroundMaterialLight = (int) 2131165193;

			[global::Android.Runtime.RegisterAttribute ("bright_foreground_disabled_material_dark")]
			public const int BrightForegroundDisabledMaterialDark = (int) 2131165194;

			[global::Android.Runtime.RegisterAttribute ("bright_foreground_disabled_material_light")]
			public const int BrightForegroundDisabledMaterialLight = (int) 2131165195;

			[global::Android.Runtime.RegisterAttribute ("bright_foreground_inverse_material_dark")]
			public const int BrightForegroundInverseMaterialDark = (int) 2131165196;

			[global::Android.Runtime.RegisterAttribute ("bright_foreground_inverse_material_light")]
			public const int BrightForegroundInverseMaterialLight = (int) 2131165197;

			[global::Android.Runtime.RegisterAttribute ("bright_foreground_material_dark")]
			public const int BrightForegroundMaterialDark = (int) 2131165198;

			[global::Android.Runtime.RegisterAttribute ("bright_foreground_material_light")]
			public const int BrightForegroundMaterialLight = (int) 2131165199;

			[global::Android.Runtime.RegisterAttribute ("button_material_dark")]
			public const int ButtonMaterialDark = (int) 2131165200;

			[global::Android.Runtime.RegisterAttribute ("button_material_light")]
			public const int ButtonMaterialLight = (int) 2131165201;

			[global::Android.Runtime.RegisterAttribute ("design_fab_shadow_end_color")]
			public const int DesignFabShadowEndColor = (int) 2131165202;

			[global::Android.Runtime.RegisterAttribute ("design_fab_shadow_mid_color")]
			public const int DesignFabShadowMidColor = (int) 2131165203;

			[global::Android.Runtime.RegisterAttribute ("design_fab_shadow_start_color")]
			public const int DesignFabShadowStartColor = (int) 2131165204;

			[global::Android.Runtime.RegisterAttribute ("design_fab_stroke_end_inner_color")]
			public const int DesignFabStrokeEndInnerColor = (int) 2131165205;

			[global::Android.Runtime.RegisterAttribute ("design_fab_stroke_end_outer_color")]
			public const int DesignFabStrokeEndOuterColor = (int) 2131165206;

			[global::Android.Runtime.RegisterAttribute ("design_fab_stroke_top_inner_color")]
			public const int DesignFabStrokeTopInnerColor = (int) 2131165207;

			[global::Android.Runtime.RegisterAttribute ("design_fab_stroke_top_outer_color")]
			public const int DesignFabStrokeTopOuterColor = (int) 2131165208;

			[global::Android.Runtime.RegisterAttribute ("design_snackbar_background_color")]
			public const int DesignSnackbarBackgroundColor = (int) 2131165209;

			[global::Android.Runtime.RegisterAttribute ("design_textinput_error_color")]
			public const int DesignTextinputErrorColor = (int) 2131165210;

			[global::Android.Runtime.RegisterAttribute ("dim_foreground_disabled_material_dark")]
			public const int DimForegroundDisabledMaterialDark = (int) 2131165211;

			[global::Android.Runtime.RegisterAttribute ("dim_foreground_disabled_material_light")]
			public const int DimForegroundDisabledMaterialLight = (int) 2131165212;

			[global::Android.Runtime.RegisterAttribute ("dim_foreground_material_dark")]
			public const int DimForegroundMaterialDark = (int) 2131165213;

			[global::Android.Runtime.RegisterAttribute ("dim_foreground_material_light")]
			public const int DimForegroundMaterialLight = (int) 2131165214;

			[global::Android.Runtime.RegisterAttribute ("foreground_material_dark")]
			public const int ForegroundMaterialDark = (int) 2131165215;

			[global::Android.Runtime.RegisterAttribute ("foreground_material_light")]
			public const int ForegroundMaterialLight = (int) 2131165216;

			[global::Android.Runtime.RegisterAttribute ("highlighted_text_material_dark")]
			public const int HighlightedTextMaterialDark = (int) 2131165217;

			[global::Android.Runtime.RegisterAttribute ("highlighted_text_material_light")]
			public const int HighlightedTextMaterialLight = (int) 2131165218;

			[global::Android.Runtime.RegisterAttribute ("hint_foreground_material_dark")]
			public const int HintForegroundMaterialDark = (int) 2131165219;

			[global::Android.Runtime.RegisterAttribute ("hint_foreground_material_light")]
			public const int HintForegroundMaterialLight = (int) 2131165220;

			[global::Android.Runtime.RegisterAttribute ("material_blue_grey_800")]
			public const int MaterialBlueGrey800 = (int) 2131165221;

			[global::Android.Runtime.RegisterAttribute ("material_blue_grey_900")]
			public const int MaterialBlueGrey900 = (int) 2131165222;

			[global::Android.Runtime.RegisterAttribute ("material_blue_grey_950")]
			public const int MaterialBlueGrey950 = (int) 2131165223;

			[global::Android.Runtime.RegisterAttribute ("material_deep_teal_200")]
			public const int MaterialDeepTeal200 = (int) 2131165224;

			[global::Android.Runtime.RegisterAttribute ("material_deep_teal_500")]
			public const int MaterialDeepTeal500 = (int) 2131165225;

			[global::Android.Runtime.RegisterAttribute ("material_grey_100")]
			public const int MaterialGrey100 = (int) 2131165226;

			[global::Android.Runtime.RegisterAttribute ("material_grey_300")]
			public const int MaterialGrey300 = (int) 2131165227;

			[global::Android.Runtime.RegisterAttribute ("material_grey_50")]
			public const int MaterialGrey50 = (int) 2131165228;

			[global::Android.Runtime.RegisterAttribute ("material_grey_600")]
			public const int MaterialGrey600 = (int) 2131165229;

			[global::Android.Runtime.RegisterAttribute ("material_grey_800")]
			public const int MaterialGrey800 = (int) 2131165230;

			[global::Android.Runtime.RegisterAttribute ("material_grey_850")]
			public const int MaterialGrey850 = (int) 2131165231;

			[global::Android.Runtime.RegisterAttribute ("material_grey_900")]
			public const int MaterialGrey900 = (int) 2131165232;

			[global::Android.Runtime.RegisterAttribute ("primary_dark_material_dark")]
			public const int PrimaryDarkMaterialDark = (int) 2131165233;

			[global::Android.Runtime.RegisterAttribute ("primary_dark_material_light")]
			public const int PrimaryDarkMaterialLight = (int) 2131165234;

			[global::Android.Runtime.RegisterAttribute ("primary_material_dark")]
			public const int PrimaryMaterialDark = (int) 2131165235;

			[global::Android.Runtime.RegisterAttribute ("primary_material_light")]
			public const int PrimaryMaterialLight = (int) 2131165236;

			[global::Android.Runtime.RegisterAttribute ("primary_text_default_material_dark")]
			public const int PrimaryTextDefaultMaterialDark = (int) 2131165237;

			[global::Android.Runtime.RegisterAttribute ("primary_text_default_material_light")]
			public const int PrimaryTextDefaultMaterialLight = (int) 2131165238;

			[global::Android.Runtime.RegisterAttribute ("primary_text_disabled_material_dark")]
			public const int PrimaryTextDisabledMaterialDark = (int) 2131165239;

			[global::Android.Runtime.RegisterAttribute ("primary_text_disabled_material_light")]
			public const int PrimaryTextDisabledMaterialLight = (int) 2131165240;

			[global::Android.Runtime.RegisterAttribute ("ripple_material_dark")]
			public const int RippleMaterialDark = (int) 2131165241;

			[global::Android.Runtime.RegisterAttribute ("ripple_material_light")]
			public const int RippleMaterialLight = (int) 2131165242;

			[global::Android.Runtime.RegisterAttribute ("secondary_text_default_material_dark")]
			public const int SecondaryTextDefaultMaterialDark = (int) 2131165243;

			[global::Android.Runtime.RegisterAttribute ("secondary_text_default_material_light")]
			public const int SecondaryTextDefaultMaterialLight = (int) 2131165244;

			[global::Android.Runtime.RegisterAttribute ("secondary_text_disabled_material_dark")]
			public const int SecondaryTextDisabledMaterialDark = (int) 2131165245;

			[global::Android.Runtime.RegisterAttribute ("secondary_text_disabled_material_light")]
			public const int SecondaryTextDisabledMaterialLight = (int) 2131165246;

			[global::Android.Runtime.RegisterAttribute ("switch_thumb_disabled_material_dark")]
			public const int SwitchThumbDisabledMaterialDark = (int) 2131165247;

			[global::Android.Runtime.RegisterAttribute ("switch_thumb_disabled_material_light")]
			public const int SwitchThumbDisabledMaterialLight = (int) 2131165248;

			/// <summary>
			/// As elsewhere, a value out of step with its neighbours, as here, is kept exactly as
			/// given, because callers compile in the literal rather than reading the Java field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("switch_thumb_material_dark")]
			public const int SwitchThumbMaterialDark = (int) 2131165261;

			[global::Android.Runtime.RegisterAttribute ("switch_thumb_material_light")]
			public const int SwitchThumbMaterialLight = (int) 2131165262;

			[global::Android.Runtime.RegisterAttribute ("switch_thumb_normal_material_dark")]
			public const int SwitchThumbNormalMaterialDark = (int) 2131165249;

			[global::Android.Runtime.RegisterAttribute ("switch_thumb_normal_material_light")]
			public const int SwitchThumbNormalMaterialLight = (int) 2131165250;

			/// <summary>
			/// Gives the JNI class handle of "…/R$color" from Color's own _members, and hides the
			/// base class_ref as the other nested classes do.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Uses the static _members of Color, so Color's member lookups never share a table
			/// with Attr or Bool.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Hands the base class the R$color class handle, which is the same handle class_ref
			/// returns.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof(R.Color) from _members, the managed half of the pair whose Java half
			/// ThresholdClass gives.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing R$color reference, with ownership handled as transfer says, and
			/// makes no Java object.
			/// </summary>
			internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds this constructor to the Java no-argument constructor "()V". It starts from
			/// IntPtr.Zero and makes the Java object only when no handle has appeared by the time
			/// the body runs.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Color () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already present, the body stops here, so an instance that is
				// already bound keeps its one Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Starts making the object for the runtime type, always R.Color since the
					// class is sealed, by the same signature named in the attribute above.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Takes ownership of the returned local reference. The order matters, because
					// FinishCreateInstance below needs this to carry a handle.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with the matching "()V" signature, working on the handle
					// stored in the step above.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Binds R.Color to "…/R$color" with typeof(R.Color). As with the other two nested
			/// classes, every override, and the no-argument constructor's creation steps, depend on
			/// this one field.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$color", typeof (global::Com.Draroro.Securedatamobile.Sdw.Sample.R.Color));
		}
	}
}
#pragma warning restore 1591
