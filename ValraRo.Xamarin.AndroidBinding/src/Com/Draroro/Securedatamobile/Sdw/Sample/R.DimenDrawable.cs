#pragma warning disable 1591

namespace Com.Draroro.Securedatamobile.Sdw.Sample {
	public sealed partial class R : global::Java.Lang.Object {

		/// <summary>
		/// This class holds the dimension resource identifiers as compile-time constants. Each
		/// value follows the aapt package, type and entry layout: for example 0x7f080000 is package
		/// 0x7f, type 0x08 and entry 0x0000, which equals 2131230720 in decimal. Entries here are
		/// consecutive, so each constant is one more than the one before it. DoNotGenerateAcw stops
		/// a Java callable wrapper from being generated, because the Java class R$dimen already
		/// exists in the bound library.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$dimen", DoNotGenerateAcw=true)]
		public sealed class Dimen : global::Java.Lang.Object {

			// aapt resource value: 0x7f080000
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_content_inset_material")]
			public const int AbcActionBarContentInsetMaterial = 2131230720;

			// aapt resource value: 0x7f080001
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_default_height_material")]
			public const int AbcActionBarDefaultHeightMaterial = 2131230721;

			// aapt resource value: 0x7f080002
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_default_padding_end_material")]
			public const int AbcActionBarDefaultPaddingEndMaterial = 2131230722;

			// aapt resource value: 0x7f080003
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_default_padding_start_material")]
			public const int AbcActionBarDefaultPaddingStartMaterial = 2131230723;

			// aapt resource value: 0x7f080004
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_icon_vertical_padding_material")]
			public const int AbcActionBarIconVerticalPaddingMaterial = 2131230724;

			// aapt resource value: 0x7f080005
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_overflow_padding_end_material")]
			public const int AbcActionBarOverflowPaddingEndMaterial = 2131230725;

			// aapt resource value: 0x7f080006
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_overflow_padding_start_material")]
			public const int AbcActionBarOverflowPaddingStartMaterial = 2131230726;

			// aapt resource value: 0x7f080007
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_progress_bar_size")]
			public const int AbcActionBarProgressBarSize = 2131230727;

			// aapt resource value: 0x7f080008
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_stacked_max_height")]
			public const int AbcActionBarStackedMaxHeight = 2131230728;

			// aapt resource value: 0x7f080009
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_stacked_tab_max_width")]
			public const int AbcActionBarStackedTabMaxWidth = 2131230729;

			// aapt resource value: 0x7f08000a
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_subtitle_bottom_margin_material")]
			public const int AbcActionBarSubtitleBottomMarginMaterial = 2131230730;

			// aapt resource value: 0x7f08000b
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_subtitle_top_margin_material")]
			public const int AbcActionBarSubtitleTopMarginMaterial = 2131230731;

			// aapt resource value: 0x7f08000c
			[global::Android.Runtime.RegisterAttribute("abc_action_button_min_height_material")]
			public const int AbcActionButtonMinHeightMaterial = 2131230732;

			// aapt resource value: 0x7f08000d
			[global::Android.Runtime.RegisterAttribute("abc_action_button_min_width_material")]
			public const int AbcActionButtonMinWidthMaterial = 2131230733;

			// aapt resource value: 0x7f08000e
			[global::Android.Runtime.RegisterAttribute("abc_action_button_min_width_overflow_material")]
			public const int AbcActionButtonMinWidthOverflowMaterial = 2131230734;

			// aapt resource value: 0x7f08000f
			[global::Android.Runtime.RegisterAttribute("abc_alert_dialog_button_bar_height")]
			public const int AbcAlertDialogButtonBarHeight = 2131230735;

			// aapt resource value: 0x7f080010
			[global::Android.Runtime.RegisterAttribute("abc_button_inset_horizontal_material")]
			public const int AbcButtonInsetHorizontalMaterial = 2131230736;

			// aapt resource value: 0x7f080011
			[global::Android.Runtime.RegisterAttribute("abc_button_inset_vertical_material")]
			public const int AbcButtonInsetVerticalMaterial = 2131230737;

			// aapt resource value: 0x7f080012
			[global::Android.Runtime.RegisterAttribute("abc_button_padding_horizontal_material")]
			public const int AbcButtonPaddingHorizontalMaterial = 2131230738;

			// aapt resource value: 0x7f080013
			[global::Android.Runtime.RegisterAttribute("abc_button_padding_vertical_material")]
			public const int AbcButtonPaddingVerticalMaterial = 2131230739;

			// aapt resource value: 0x7f080014
			[global::Android.Runtime.RegisterAttribute("abc_config_prefDialogWidth")]
			public const int AbcConfigPrefDialogWidth = 2131230740;

			// aapt resource value: 0x7f080015
			[global::Android.Runtime.RegisterAttribute("abc_control_corner_material")]
			public const int AbcControlCornerMaterial = 2131230741;

			// aapt resource value: 0x7f080016
			[global::Android.Runtime.RegisterAttribute("abc_control_inset_material")]
			public const int AbcControlInsetMaterial = 2131230742;

			// aapt resource value: 0x7f080017
			[global::Android.Runtime.RegisterAttribute("abc_control_padding_material")]
			public const int AbcControlPaddingMaterial = 2131230743;

			// aapt resource value: 0x7f080018
			[global::Android.Runtime.RegisterAttribute("abc_dialog_list_padding_vertical_material")]
			public const int AbcDialogListPaddingVerticalMaterial = 2131230744;

			// aapt resource value: 0x7f080019
			[global::Android.Runtime.RegisterAttribute("abc_dialog_min_width_major")]
			public const int AbcDialogMinWidthMajor = 2131230745;

			// aapt resource value: 0x7f08001a
			[global::Android.Runtime.RegisterAttribute("abc_dialog_min_width_minor")]
			public const int AbcDialogMinWidthMinor = 2131230746;

			// aapt resource value: 0x7f08001b
			[global::Android.Runtime.RegisterAttribute("abc_dialog_padding_material")]
			public const int AbcDialogPaddingMaterial = 2131230747;

			// aapt resource value: 0x7f08001c
			[global::Android.Runtime.RegisterAttribute("abc_dialog_padding_top_material")]
			public const int AbcDialogPaddingTopMaterial = 2131230748;

			// aapt resource value: 0x7f08001d
			[global::Android.Runtime.RegisterAttribute("abc_disabled_alpha_material_dark")]
			public const int AbcDisabledAlphaMaterialDark = 2131230749;

			// aapt resource value: 0x7f08001e
			[global::Android.Runtime.RegisterAttribute("abc_disabled_alpha_material_light")]
			public const int AbcDisabledAlphaMaterialLight = 2131230750;

			// aapt resource value: 0x7f08001f
			[global::Android.Runtime.RegisterAttribute("abc_dropdownitem_icon_width")]
			public const int AbcDropdownitemIconWidth = 2131230751;

			// aapt resource value: 0x7f080020
			[global::Android.Runtime.RegisterAttribute("abc_dropdownitem_text_padding_left")]
			public const int AbcDropdownitemTextPaddingLeft = 2131230752;

			// aapt resource value: 0x7f080021
			[global::Android.Runtime.RegisterAttribute("abc_dropdownitem_text_padding_right")]
			public const int AbcDropdownitemTextPaddingRight = 2131230753;

			// aapt resource value: 0x7f080022
			[global::Android.Runtime.RegisterAttribute("abc_edit_text_inset_bottom_material")]
			public const int AbcEditTextInsetBottomMaterial = 2131230754;

			// aapt resource value: 0x7f080023
			[global::Android.Runtime.RegisterAttribute("abc_edit_text_inset_horizontal_material")]
			public const int AbcEditTextInsetHorizontalMaterial = 2131230755;

			// aapt resource value: 0x7f080024
			[global::Android.Runtime.RegisterAttribute("abc_edit_text_inset_top_material")]
			public const int AbcEditTextInsetTopMaterial = 2131230756;

			// aapt resource value: 0x7f080025
			[global::Android.Runtime.RegisterAttribute("abc_floating_window_z")]
			public const int AbcFloatingWindowZ = 2131230757;

			// aapt resource value: 0x7f080026
			[global::Android.Runtime.RegisterAttribute("abc_list_item_padding_horizontal_material")]
			public const int AbcListItemPaddingHorizontalMaterial = 2131230758;

			// aapt resource value: 0x7f080027
			[global::Android.Runtime.RegisterAttribute("abc_panel_menu_list_width")]
			public const int AbcPanelMenuListWidth = 2131230759;

			// aapt resource value: 0x7f080028
			[global::Android.Runtime.RegisterAttribute("abc_search_view_preferred_width")]
			public const int AbcSearchViewPreferredWidth = 2131230760;

			// aapt resource value: 0x7f080029
			[global::Android.Runtime.RegisterAttribute("abc_search_view_text_min_width")]
			public const int AbcSearchViewTextMinWidth = 2131230761;

			// aapt resource value: 0x7f08002a
			[global::Android.Runtime.RegisterAttribute("abc_switch_padding")]
			public const int AbcSwitchPadding = 2131230762;

			// aapt resource value: 0x7f08002b
			[global::Android.Runtime.RegisterAttribute("abc_text_size_body_1_material")]
			public const int AbcTextSizeBody1Material = 2131230763;

			// aapt resource value: 0x7f08002c
			[global::Android.Runtime.RegisterAttribute("abc_text_size_body_2_material")]
			public const int AbcTextSizeBody2Material = 2131230764;

			// aapt resource value: 0x7f08002d
			[global::Android.Runtime.RegisterAttribute("abc_text_size_button_material")]
			public const int AbcTextSizeButtonMaterial = 2131230765;

			// aapt resource value: 0x7f08002e
			[global::Android.Runtime.RegisterAttribute("abc_text_size_caption_material")]
			public const int AbcTextSizeCaptionMaterial = 2131230766;

			// aapt resource value: 0x7f08002f
			[global::Android.Runtime.RegisterAttribute("abc_text_size_display_1_material")]
			public const int AbcTextSizeDisplay1Material = 2131230767;

			// aapt resource value: 0x7f080030
			[global::Android.Runtime.RegisterAttribute("abc_text_size_display_2_material")]
			public const int AbcTextSizeDisplay2Material = 2131230768;

			// aapt resource value: 0x7f080031
			[global::Android.Runtime.RegisterAttribute("abc_text_size_display_3_material")]
			public const int AbcTextSizeDisplay3Material = 2131230769;

			// aapt resource value: 0x7f080032
			[global::Android.Runtime.RegisterAttribute("abc_text_size_display_4_material")]
			public const int AbcTextSizeDisplay4Material = 2131230770;

			// aapt resource value: 0x7f080033
			[global::Android.Runtime.RegisterAttribute("abc_text_size_headline_material")]
			public const int AbcTextSizeHeadlineMaterial = 2131230771;

			// aapt resource value: 0x7f080034
			[global::Android.Runtime.RegisterAttribute("abc_text_size_large_material")]
			public const int AbcTextSizeLargeMaterial = 2131230772;

			// aapt resource value: 0x7f080035
			[global::Android.Runtime.RegisterAttribute("abc_text_size_medium_material")]
			public const int AbcTextSizeMediumMaterial = 2131230773;

			// aapt resource value: 0x7f080036
			[global::Android.Runtime.RegisterAttribute("abc_text_size_menu_material")]
			public const int AbcTextSizeMenuMaterial = 2131230774;

			// aapt resource value: 0x7f080037
			[global::Android.Runtime.RegisterAttribute("abc_text_size_small_material")]
			public const int AbcTextSizeSmallMaterial = 2131230775;

			// aapt resource value: 0x7f080038
			[global::Android.Runtime.RegisterAttribute("abc_text_size_subhead_material")]
			public const int AbcTextSizeSubheadMaterial = 2131230776;

			// aapt resource value: 0x7f080039
			[global::Android.Runtime.RegisterAttribute("abc_text_size_subtitle_material_toolbar")]
			public const int AbcTextSizeSubtitleMaterialToolbar = 2131230777;

			// aapt resource value: 0x7f08003a
			[global::Android.Runtime.RegisterAttribute("abc_text_size_title_material")]
			public const int AbcTextSizeTitleMaterial = 2131230778;

			// aapt resource value: 0x7f08003b
			[global::Android.Runtime.RegisterAttribute("abc_text_size_title_material_toolbar")]
			public const int AbcTextSizeTitleMaterialToolbar = 2131230779;

			// aapt resource value: 0x7f08003c
			[global::Android.Runtime.RegisterAttribute("activity_horizontal_margin")]
			public const int ActivityHorizontalMargin = 2131230780;

			// aapt resource value: 0x7f08003d
			[global::Android.Runtime.RegisterAttribute("activity_vertical_margin")]
			public const int ActivityVerticalMargin = 2131230781;

			// aapt resource value: 0x7f08003e
			[global::Android.Runtime.RegisterAttribute("design_appbar_elevation")]
			public const int DesignAppbarElevation = 2131230782;

			// aapt resource value: 0x7f08003f
			[global::Android.Runtime.RegisterAttribute("design_fab_border_width")]
			public const int DesignFabBorderWidth = 2131230783;

			// aapt resource value: 0x7f080040
			[global::Android.Runtime.RegisterAttribute("design_fab_content_size")]
			public const int DesignFabContentSize = 2131230784;

			// aapt resource value: 0x7f080041
			[global::Android.Runtime.RegisterAttribute("design_fab_elevation")]
			public const int DesignFabElevation = 2131230785;

			// aapt resource value: 0x7f080042
			[global::Android.Runtime.RegisterAttribute("design_fab_size_mini")]
			public const int DesignFabSizeMini = 2131230786;

			// aapt resource value: 0x7f080043
			[global::Android.Runtime.RegisterAttribute("design_fab_size_normal")]
			public const int DesignFabSizeNormal = 2131230787;

			// aapt resource value: 0x7f080044
			[global::Android.Runtime.RegisterAttribute("design_fab_translation_z_pressed")]
			public const int DesignFabTranslationZPressed = 2131230788;

			// aapt resource value: 0x7f080045
			[global::Android.Runtime.RegisterAttribute("design_navigation_elevation")]
			public const int DesignNavigationElevation = 2131230789;

			// aapt resource value: 0x7f080046
			[global::Android.Runtime.RegisterAttribute("design_navigation_icon_padding")]
			public const int DesignNavigationIconPadding = 2131230790;

			// aapt resource value: 0x7f080047
			[global::Android.Runtime.RegisterAttribute("design_navigation_icon_size")]
			public const int DesignNavigationIconSize = 2131230791;

			// aapt resource value: 0x7f080048
			[global::Android.Runtime.RegisterAttribute("design_navigation_max_width")]
			public const int DesignNavigationMaxWidth = 2131230792;

			// aapt resource value: 0x7f080049
			[global::Android.Runtime.RegisterAttribute("design_navigation_padding_bottom")]
			public const int DesignNavigationPaddingBottom = 2131230793;

			// aapt resource value: 0x7f08004a
			[global::Android.Runtime.RegisterAttribute("design_navigation_padding_top_default")]
			public const int DesignNavigationPaddingTopDefault = 2131230794;

			// aapt resource value: 0x7f08004b
			[global::Android.Runtime.RegisterAttribute("design_navigation_separator_vertical_padding")]
			public const int DesignNavigationSeparatorVerticalPadding = 2131230795;

			// aapt resource value: 0x7f08004c
			[global::Android.Runtime.RegisterAttribute("design_snackbar_action_inline_max_width")]
			public const int DesignSnackbarActionInlineMaxWidth = 2131230796;

			// aapt resource value: 0x7f08004d
			[global::Android.Runtime.RegisterAttribute("design_snackbar_background_corner_radius")]
			public const int DesignSnackbarBackgroundCornerRadius = 2131230797;

			// aapt resource value: 0x7f08004e
			[global::Android.Runtime.RegisterAttribute("design_snackbar_elevation")]
			public const int DesignSnackbarElevation = 2131230798;

			// aapt resource value: 0x7f08004f
			[global::Android.Runtime.RegisterAttribute("design_snackbar_extra_spacing_horizontal")]
			public const int DesignSnackbarExtraSpacingHorizontal = 2131230799;

			// aapt resource value: 0x7f080050
			[global::Android.Runtime.RegisterAttribute("design_snackbar_max_width")]
			public const int DesignSnackbarMaxWidth = 2131230800;

			// aapt resource value: 0x7f080051
			[global::Android.Runtime.RegisterAttribute("design_snackbar_min_width")]
			public const int DesignSnackbarMinWidth = 2131230801;

			// aapt resource value: 0x7f080052
			[global::Android.Runtime.RegisterAttribute("design_snackbar_padding_horizontal")]
			public const int DesignSnackbarPaddingHorizontal = 2131230802;

			// aapt resource value: 0x7f080053
			[global::Android.Runtime.RegisterAttribute("design_snackbar_padding_vertical")]
			public const int DesignSnackbarPaddingVertical = 2131230803;

			// aapt resource value: 0x7f080054
			[global::Android.Runtime.RegisterAttribute("design_snackbar_padding_vertical_2lines")]
			public const int DesignSnackbarPaddingVertical2lines = 2131230804;

			// aapt resource value: 0x7f080055
			[global::Android.Runtime.RegisterAttribute("design_snackbar_text_size")]
			public const int DesignSnackbarTextSize = 2131230805;

			// aapt resource value: 0x7f080056
			[global::Android.Runtime.RegisterAttribute("design_tab_max_width")]
			public const int DesignTabMaxWidth = 2131230806;

			// aapt resource value: 0x7f080057
			[global::Android.Runtime.RegisterAttribute("design_tab_min_width")]
			public const int DesignTabMinWidth = 2131230807;

			// aapt resource value: 0x7f080058
			[global::Android.Runtime.RegisterAttribute("dialog_fixed_height_major")]
			public const int DialogFixedHeightMajor = 2131230808;

			// aapt resource value: 0x7f080059
			[global::Android.Runtime.RegisterAttribute("dialog_fixed_height_minor")]
			public const int DialogFixedHeightMinor = 2131230809;

			// aapt resource value: 0x7f08005a
			[global::Android.Runtime.RegisterAttribute("dialog_fixed_width_major")]
			public const int DialogFixedWidthMajor = 2131230810;

			// aapt resource value: 0x7f08005b
			[global::Android.Runtime.RegisterAttribute("dialog_fixed_width_minor")]
			public const int DialogFixedWidthMinor = 2131230811;

			// aapt resource value: 0x7f08005c
			[global::Android.Runtime.RegisterAttribute("disabled_alpha_material_dark")]
			public const int DisabledAlphaMaterialDark = 2131230812;

			// aapt resource value: 0x7f08005d
			[global::Android.Runtime.RegisterAttribute("disabled_alpha_material_light")]
			public const int DisabledAlphaMaterialLight = 2131230813;

			// aapt resource value: 0x7f08005e
			[global::Android.Runtime.RegisterAttribute("highlight_alpha_material_colored")]
			public const int HighlightAlphaMaterialColored = 2131230814;

			// aapt resource value: 0x7f08005f
			[global::Android.Runtime.RegisterAttribute("highlight_alpha_material_dark")]
			public const int HighlightAlphaMaterialDark = 2131230815;

			// aapt resource value: 0x7f080060
			[global::Android.Runtime.RegisterAttribute("highlight_alpha_material_light")]
			public const int HighlightAlphaMaterialLight = 2131230816;

			// aapt resource value: 0x7f080061
			[global::Android.Runtime.RegisterAttribute("notification_large_icon_height")]
			public const int NotificationLargeIconHeight = 2131230817;

			// aapt resource value: 0x7f080062
			[global::Android.Runtime.RegisterAttribute("notification_large_icon_width")]
			public const int NotificationLargeIconWidth = 2131230818;

			// aapt resource value: 0x7f080063
			[global::Android.Runtime.RegisterAttribute("notification_subtext_size")]
			public const int NotificationSubtextSize = 2131230819;

			/// <summary>
			/// This binds the managed type to the JNI class name
			/// "com/draroro/securedatamobile/sdw/sample/R$dimen". The string must match the
			/// Register attribute on the class exactly, with the $ marking a nested Java class, or
			/// type lookup at run time fails.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$dimen", typeof (R.Dimen));

			/// <summary>
			/// This exposes the JNI class handle for generated binding code. The new modifier hides
			/// the member of the same name inherited from Java.Lang.Object.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the per-class members object makes method and field lookups resolve
			/// against R$dimen rather than against java.lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this marks the class where dispatch stops searching for
			/// a managed override. Both must refer to this same class.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This must name the same type that was passed to the members object, which is
			/// R.Dimen.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this constructor to wrap an existing Java reference. The transfer
			/// argument decides whether this wrapper takes ownership of that reference.
			/// </summary>
			internal Dimen (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The registration maps this constructor to the Java no-argument constructor, whose
			/// JNI signature is ()V.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Dimen ()
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given a zero handle with DoNotTransfer, so a non-zero
				// Handle here means the runtime already bound this managed object to an existing
				// Java instance during construction. Returning early keeps a second Java object
				// from being created and replacing that binding.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// This receives the new JNI reference for the Java object. It is valid only until
				// SetHandle takes ownership of it.
				global::Java.Interop.JniObjectReference o;
				// StartCreateInstance receives GetType() rather than typeof(Dimen), so the Java
				// object is created for the runtime type of this instance. The "()V" signature
				// must match the no-argument Java constructor declared in the Register attribute
				// above.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set between StartCreateInstance and FinishCreateInstance so the
				// peer is registered before the Java constructor runs. TransferLocalRef hands the
				// JNI local reference to this object, which takes ownership and converts it, so
				// the caller must not delete it.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// This runs the Java constructor body on the already-bound peer. It must come
				// after SetHandle, or callbacks made during construction would find no managed
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		/// <summary>
		/// This class holds the drawable resource identifiers, using the same layout under type
		/// 0x02. For example 0x7f020000 equals 2130837504, and 0x7f020040 is entry 64, which equals
		/// 2130837568. Because these are const ints, the values are compiled into any calling
		/// assembly. Those callers keep the old numbers until they are rebuilt, even if the
		/// resources are renumbered.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : global::Java.Lang.Object {

			// aapt resource value: 0x7f020000
			[global::Android.Runtime.RegisterAttribute("abc_ab_share_pack_mtrl_alpha")]
			public const int AbcAbSharePackMtrlAlpha = 2130837504;

			// aapt resource value: 0x7f020001
			[global::Android.Runtime.RegisterAttribute("abc_action_bar_item_background_material")]
			public const int AbcActionBarItemBackgroundMaterial = 2130837505;

			// aapt resource value: 0x7f020002
			[global::Android.Runtime.RegisterAttribute("abc_btn_borderless_material")]
			public const int AbcBtnBorderlessMaterial = 2130837506;

			// aapt resource value: 0x7f020003
			[global::Android.Runtime.RegisterAttribute("abc_btn_check_material")]
			public const int AbcBtnCheckMaterial = 2130837507;

			// aapt resource value: 0x7f020004
			[global::Android.Runtime.RegisterAttribute("abc_btn_check_to_on_mtrl_000")]
			public const int AbcBtnCheckToOnMtrl000 = 2130837508;

			// aapt resource value: 0x7f020005
			[global::Android.Runtime.RegisterAttribute("abc_btn_check_to_on_mtrl_015")]
			public const int AbcBtnCheckToOnMtrl015 = 2130837509;

			// aapt resource value: 0x7f020006
			[global::Android.Runtime.RegisterAttribute("abc_btn_colored_material")]
			public const int AbcBtnColoredMaterial = 2130837510;

			// aapt resource value: 0x7f020007
			[global::Android.Runtime.RegisterAttribute("abc_btn_default_mtrl_shape")]
			public const int AbcBtnDefaultMtrlShape = 2130837511;

			// aapt resource value: 0x7f020008
			[global::Android.Runtime.RegisterAttribute("abc_btn_radio_material")]
			public const int AbcBtnRadioMaterial = 2130837512;

			// aapt resource value: 0x7f020009
			[global::Android.Runtime.RegisterAttribute("abc_btn_radio_to_on_mtrl_000")]
			public const int AbcBtnRadioToOnMtrl000 = 2130837513;

			// aapt resource value: 0x7f02000a
			[global::Android.Runtime.RegisterAttribute("abc_btn_radio_to_on_mtrl_015")]
			public const int AbcBtnRadioToOnMtrl015 = 2130837514;

			// aapt resource value: 0x7f02000b
			[global::Android.Runtime.RegisterAttribute("abc_btn_rating_star_off_mtrl_alpha")]
			public const int AbcBtnRatingStarOffMtrlAlpha = 2130837515;

			// aapt resource value: 0x7f02000c
			[global::Android.Runtime.RegisterAttribute("abc_btn_rating_star_on_mtrl_alpha")]
			public const int AbcBtnRatingStarOnMtrlAlpha = 2130837516;

			// aapt resource value: 0x7f02000d
			[global::Android.Runtime.RegisterAttribute("abc_btn_switch_to_on_mtrl_00001")]
			public const int AbcBtnSwitchToOnMtrl00001 = 2130837517;

			// aapt resource value: 0x7f02000e
			[global::Android.Runtime.RegisterAttribute("abc_btn_switch_to_on_mtrl_00012")]
			public const int AbcBtnSwitchToOnMtrl00012 = 2130837518;

			// aapt resource value: 0x7f02000f
			[global::Android.Runtime.RegisterAttribute("abc_cab_background_internal_bg")]
			public const int AbcCabBackgroundInternalBg = 2130837519;

			// aapt resource value: 0x7f020010
			[global::Android.Runtime.RegisterAttribute("abc_cab_background_top_material")]
			public const int AbcCabBackgroundTopMaterial = 2130837520;

			// aapt resource value: 0x7f020011
			[global::Android.Runtime.RegisterAttribute("abc_cab_background_top_mtrl_alpha")]
			public const int AbcCabBackgroundTopMtrlAlpha = 2130837521;

			// aapt resource value: 0x7f020012
			[global::Android.Runtime.RegisterAttribute("abc_control_background_material")]
			public const int AbcControlBackgroundMaterial = 2130837522;

			// aapt resource value: 0x7f020013
			[global::Android.Runtime.RegisterAttribute("abc_dialog_material_background_dark")]
			public const int AbcDialogMaterialBackgroundDark = 2130837523;

			// aapt resource value: 0x7f020014
			[global::Android.Runtime.RegisterAttribute("abc_dialog_material_background_light")]
			public const int AbcDialogMaterialBackgroundLight = 2130837524;

			// aapt resource value: 0x7f020015
			[global::Android.Runtime.RegisterAttribute("abc_edit_text_material")]
			public const int AbcEditTextMaterial = 2130837525;

			// aapt resource value: 0x7f020016
			[global::Android.Runtime.RegisterAttribute("abc_ic_ab_back_mtrl_am_alpha")]
			public const int AbcIcAbBackMtrlAmAlpha = 2130837526;

			// aapt resource value: 0x7f020017
			[global::Android.Runtime.RegisterAttribute("abc_ic_clear_mtrl_alpha")]
			public const int AbcIcClearMtrlAlpha = 2130837527;

			// aapt resource value: 0x7f020018
			[global::Android.Runtime.RegisterAttribute("abc_ic_commit_search_api_mtrl_alpha")]
			public const int AbcIcCommitSearchApiMtrlAlpha = 2130837528;

			// aapt resource value: 0x7f020019
			[global::Android.Runtime.RegisterAttribute("abc_ic_go_search_api_mtrl_alpha")]
			public const int AbcIcGoSearchApiMtrlAlpha = 2130837529;

			// aapt resource value: 0x7f02001a
			[global::Android.Runtime.RegisterAttribute("abc_ic_menu_copy_mtrl_am_alpha")]
			public const int AbcIcMenuCopyMtrlAmAlpha = 2130837530;

			// aapt resource value: 0x7f02001b
			[global::Android.Runtime.RegisterAttribute("abc_ic_menu_cut_mtrl_alpha")]
			public const int AbcIcMenuCutMtrlAlpha = 2130837531;

			// aapt resource value: 0x7f02001c
			[global::Android.Runtime.RegisterAttribute("abc_ic_menu_moreoverflow_mtrl_alpha")]
			public const int AbcIcMenuMoreoverflowMtrlAlpha = 2130837532;

			// aapt resource value: 0x7f02001d
			[global::Android.Runtime.RegisterAttribute("abc_ic_menu_paste_mtrl_am_alpha")]
			public const int AbcIcMenuPasteMtrlAmAlpha = 2130837533;

			// aapt resource value: 0x7f02001e
			[global::Android.Runtime.RegisterAttribute("abc_ic_menu_selectall_mtrl_alpha")]
			public const int AbcIcMenuSelectallMtrlAlpha = 2130837534;

			// aapt resource value: 0x7f02001f
			[global::Android.Runtime.RegisterAttribute("abc_ic_menu_share_mtrl_alpha")]
			public const int AbcIcMenuShareMtrlAlpha = 2130837535;

			// aapt resource value: 0x7f020020
			[global::Android.Runtime.RegisterAttribute("abc_ic_search_api_mtrl_alpha")]
			public const int AbcIcSearchApiMtrlAlpha = 2130837536;

			// aapt resource value: 0x7f020021
			[global::Android.Runtime.RegisterAttribute("abc_ic_voice_search_api_mtrl_alpha")]
			public const int AbcIcVoiceSearchApiMtrlAlpha = 2130837537;

			// aapt resource value: 0x7f020022
			[global::Android.Runtime.RegisterAttribute("abc_item_background_holo_dark")]
			public const int AbcItemBackgroundHoloDark = 2130837538;

			// aapt resource value: 0x7f020023
			[global::Android.Runtime.RegisterAttribute("abc_item_background_holo_light")]
			public const int AbcItemBackgroundHoloLight = 2130837539;

			// aapt resource value: 0x7f020024
			[global::Android.Runtime.RegisterAttribute("abc_list_divider_mtrl_alpha")]
			public const int AbcListDividerMtrlAlpha = 2130837540;

			// aapt resource value: 0x7f020025
			[global::Android.Runtime.RegisterAttribute("abc_list_focused_holo")]
			public const int AbcListFocusedHolo = 2130837541;

			// aapt resource value: 0x7f020026
			[global::Android.Runtime.RegisterAttribute("abc_list_longpressed_holo")]
			public const int AbcListLongpressedHolo = 2130837542;

			// aapt resource value: 0x7f020027
			[global::Android.Runtime.RegisterAttribute("abc_list_pressed_holo_dark")]
			public const int AbcListPressedHoloDark = 2130837543;

			// aapt resource value: 0x7f020028
			[global::Android.Runtime.RegisterAttribute("abc_list_pressed_holo_light")]
			public const int AbcListPressedHoloLight = 2130837544;

			// aapt resource value: 0x7f020029
			[global::Android.Runtime.RegisterAttribute("abc_list_selector_background_transition_holo_dark")]
			public const int AbcListSelectorBackgroundTransitionHoloDark = 2130837545;

			// aapt resource value: 0x7f02002a
			[global::Android.Runtime.RegisterAttribute("abc_list_selector_background_transition_holo_light")]
			public const int AbcListSelectorBackgroundTransitionHoloLight = 2130837546;

			// aapt resource value: 0x7f02002b
			[global::Android.Runtime.RegisterAttribute("abc_list_selector_disabled_holo_dark")]
			public const int AbcListSelectorDisabledHoloDark = 2130837547;

			// aapt resource value: 0x7f02002c
			[global::Android.Runtime.RegisterAttribute("abc_list_selector_disabled_holo_light")]
			public const int AbcListSelectorDisabledHoloLight = 2130837548;

			// aapt resource value: 0x7f02002d
			[global::Android.Runtime.RegisterAttribute("abc_list_selector_holo_dark")]
			public const int AbcListSelectorHoloDark = 2130837549;

			// aapt resource value: 0x7f02002e
			[global::Android.Runtime.RegisterAttribute("abc_list_selector_holo_light")]
			public const int AbcListSelectorHoloLight = 2130837550;

			// aapt resource value: 0x7f02002f
			[global::Android.Runtime.RegisterAttribute("abc_menu_hardkey_panel_mtrl_mult")]
			public const int AbcMenuHardkeyPanelMtrlMult = 2130837551;

			// aapt resource value: 0x7f020030
			[global::Android.Runtime.RegisterAttribute("abc_popup_background_mtrl_mult")]
			public const int AbcPopupBackgroundMtrlMult = 2130837552;

			// aapt resource value: 0x7f020031
			[global::Android.Runtime.RegisterAttribute("abc_ratingbar_full_material")]
			public const int AbcRatingbarFullMaterial = 2130837553;

			// aapt resource value: 0x7f020032
			[global::Android.Runtime.RegisterAttribute("abc_spinner_mtrl_am_alpha")]
			public const int AbcSpinnerMtrlAmAlpha = 2130837554;

			// aapt resource value: 0x7f020033
			[global::Android.Runtime.RegisterAttribute("abc_spinner_textfield_background_material")]
			public const int AbcSpinnerTextfieldBackgroundMaterial = 2130837555;

			// aapt resource value: 0x7f020034
			[global::Android.Runtime.RegisterAttribute("abc_switch_thumb_material")]
			public const int AbcSwitchThumbMaterial = 2130837556;

			// aapt resource value: 0x7f020035
			[global::Android.Runtime.RegisterAttribute("abc_switch_track_mtrl_alpha")]
			public const int AbcSwitchTrackMtrlAlpha = 2130837557;

			// aapt resource value: 0x7f020036
			[global::Android.Runtime.RegisterAttribute("abc_tab_indicator_material")]
			public const int AbcTabIndicatorMaterial = 2130837558;

			// aapt resource value: 0x7f020037
			[global::Android.Runtime.RegisterAttribute("abc_tab_indicator_mtrl_alpha")]
			public const int AbcTabIndicatorMtrlAlpha = 2130837559;

			// aapt resource value: 0x7f020038
			[global::Android.Runtime.RegisterAttribute("abc_text_cursor_material")]
			public const int AbcTextCursorMaterial = 2130837560;

			// aapt resource value: 0x7f020039
			[global::Android.Runtime.RegisterAttribute("abc_textfield_activated_mtrl_alpha")]
			public const int AbcTextfieldActivatedMtrlAlpha = 2130837561;

			// aapt resource value: 0x7f02003a
			[global::Android.Runtime.RegisterAttribute("abc_textfield_default_mtrl_alpha")]
			public const int AbcTextfieldDefaultMtrlAlpha = 2130837562;

			// aapt resource value: 0x7f02003b
			[global::Android.Runtime.RegisterAttribute("abc_textfield_search_activated_mtrl_alpha")]
			public const int AbcTextfieldSearchActivatedMtrlAlpha = 2130837563;

			// aapt resource value: 0x7f02003c
			[global::Android.Runtime.RegisterAttribute("abc_textfield_search_default_mtrl_alpha")]
			public const int AbcTextfieldSearchDefaultMtrlAlpha = 2130837564;

			// aapt resource value: 0x7f02003d
			[global::Android.Runtime.RegisterAttribute("abc_textfield_search_material")]
			public const int AbcTextfieldSearchMaterial = 2130837565;

			// aapt resource value: 0x7f02003e
			[global::Android.Runtime.RegisterAttribute("design_fab_background")]
			public const int DesignFabBackground = 2130837566;

			// aapt resource value: 0x7f02003f
			[global::Android.Runtime.RegisterAttribute("design_snackbar_background")]
			public const int DesignSnackbarBackground = 2130837567;

			// aapt resource value: 0x7f020040
			[global::Android.Runtime.RegisterAttribute("notification_template_icon_bg")]
			public const int NotificationTemplateIconBg = 2130837568;

			/// <summary>
			/// This binds the managed type to
			/// "com/draroro/securedatamobile/sdw/sample/R$drawable". The string must match the
			/// Register attribute on the class exactly.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$drawable", typeof (R.Drawable));

			/// <summary>
			/// This exposes the JNI class handle for generated binding code. The new modifier hides
			/// the inherited member.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the per-class members object makes lookups resolve against R$drawable.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this marks the class where dispatch stops searching for
			/// a managed override. Both must refer to this same class.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This must name the same type that was passed to the members object, which is
			/// R.Drawable.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this constructor to wrap an existing Java reference. The transfer
			/// argument decides whether this wrapper takes ownership of that reference.
			/// </summary>
			internal Drawable (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The registration maps this constructor to the Java no-argument constructor, whose
			/// JNI signature is ()V.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Drawable ()
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given a zero handle with DoNotTransfer, so a non-zero
				// Handle here means the runtime already bound this managed object to an existing
				// Java instance during construction. Returning early keeps a second Java object
				// from being created and replacing that binding.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// This receives the new JNI reference for the Java object. It is valid only until
				// SetHandle takes ownership of it.
				global::Java.Interop.JniObjectReference o;
				// StartCreateInstance receives GetType() rather than typeof(Drawable), so the Java
				// object is created for the runtime type of this instance. The "()V" signature
				// must match the no-argument Java constructor in the Register attribute above.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance so the peer is registered before
				// the Java constructor runs. TransferLocalRef gives ownership of the JNI local
				// reference to this object.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// This runs the Java constructor body on the already-bound peer. It must stay
				// after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
#pragma warning restore 1591
