using System;


namespace Com.Draroro.Securedatamobile.Sdw.Sample
{
    public sealed partial class R : global::Java.Lang.Object
    {
        [global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$styleable", DoNotGenerateAcw=true)]
        public sealed partial class Styleable : global::Java.Lang.Object
        {

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ActionBarLayout_android_layout_gravity")]
            public const int ActionBarLayoutAndroidLayoutGravity = 0;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("ActionBar_background")]
            public const int ActionBarBackground = 10;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("ActionBar_backgroundSplit")]
            public const int ActionBarBackgroundSplit = 12;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("ActionBar_backgroundStacked")]
            public const int ActionBarBackgroundStacked = 11;

            // aapt resource value: 21
            [global::Android.Runtime.RegisterAttribute ("ActionBar_contentInsetEnd")]
            public const int ActionBarContentInsetEnd = 21;

            // aapt resource value: 22
            [global::Android.Runtime.RegisterAttribute ("ActionBar_contentInsetLeft")]
            public const int ActionBarContentInsetLeft = 22;

            // aapt resource value: 23
            [global::Android.Runtime.RegisterAttribute ("ActionBar_contentInsetRight")]
            public const int ActionBarContentInsetRight = 23;

            // aapt resource value: 20
            [global::Android.Runtime.RegisterAttribute ("ActionBar_contentInsetStart")]
            public const int ActionBarContentInsetStart = 20;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("ActionBar_customNavigationLayout")]
            public const int ActionBarCustomNavigationLayout = 13;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("ActionBar_displayOptions")]
            public const int ActionBarDisplayOptions = 3;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("ActionBar_divider")]
            public const int ActionBarDivider = 9;

            // aapt resource value: 24
            [global::Android.Runtime.RegisterAttribute ("ActionBar_elevation")]
            public const int ActionBarElevation = 24;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ActionBar_height")]
            public const int ActionBarHeight = 0;

            // aapt resource value: 19
            [global::Android.Runtime.RegisterAttribute ("ActionBar_hideOnContentScroll")]
            public const int ActionBarHideOnContentScroll = 19;

            // aapt resource value: 26
            [global::Android.Runtime.RegisterAttribute ("ActionBar_homeAsUpIndicator")]
            public const int ActionBarHomeAsUpIndicator = 26;

            // aapt resource value: 14
            [global::Android.Runtime.RegisterAttribute ("ActionBar_homeLayout")]
            public const int ActionBarHomeLayout = 14;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("ActionBar_icon")]
            public const int ActionBarIcon = 7;

            // aapt resource value: 16
            [global::Android.Runtime.RegisterAttribute ("ActionBar_indeterminateProgressStyle")]
            public const int ActionBarIndeterminateProgressStyle = 16;

            // aapt resource value: 18
            [global::Android.Runtime.RegisterAttribute ("ActionBar_itemPadding")]
            public const int ActionBarItemPadding = 18;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("ActionBar_logo")]
            public const int ActionBarLogo = 8;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("ActionBar_navigationMode")]
            public const int ActionBarNavigationMode = 2;

            // aapt resource value: 25
            [global::Android.Runtime.RegisterAttribute ("ActionBar_popupTheme")]
            public const int ActionBarPopupTheme = 25;

            // aapt resource value: 17
            [global::Android.Runtime.RegisterAttribute ("ActionBar_progressBarPadding")]
            public const int ActionBarProgressBarPadding = 17;

            // aapt resource value: 15
            [global::Android.Runtime.RegisterAttribute ("ActionBar_progressBarStyle")]
            public const int ActionBarProgressBarStyle = 15;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("ActionBar_subtitle")]
            public const int ActionBarSubtitle = 4;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("ActionBar_subtitleTextStyle")]
            public const int ActionBarSubtitleTextStyle = 6;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("ActionBar_title")]
            public const int ActionBarTitle = 1;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("ActionBar_titleTextStyle")]
            public const int ActionBarTitleTextStyle = 5;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ActionMenuItemView_android_minWidth")]
            public const int ActionMenuItemViewAndroidMinWidth = 0;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("ActionMode_background")]
            public const int ActionModeBackground = 3;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("ActionMode_backgroundSplit")]
            public const int ActionModeBackgroundSplit = 4;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("ActionMode_closeItemLayout")]
            public const int ActionModeCloseItemLayout = 5;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ActionMode_height")]
            public const int ActionModeHeight = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("ActionMode_subtitleTextStyle")]
            public const int ActionModeSubtitleTextStyle = 2;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("ActionMode_titleTextStyle")]
            public const int ActionModeTitleTextStyle = 1;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("ActivityChooserView_expandActivityOverflowButtonDrawable")]
            public const int ActivityChooserViewExpandActivityOverflowButtonDrawable = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ActivityChooserView_initialActivityCount")]
            public const int ActivityChooserViewInitialActivityCount = 0;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("AlertDialog_android_layout")]
            public const int AlertDialogAndroidLayout = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("AlertDialog_buttonPanelSideLayout")]
            public const int AlertDialogButtonPanelSideLayout = 1;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("AlertDialog_listItemLayout")]
            public const int AlertDialogListItemLayout = 5;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("AlertDialog_listLayout")]
            public const int AlertDialogListLayout = 2;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("AlertDialog_multiChoiceItemLayout")]
            public const int AlertDialogMultiChoiceItemLayout = 3;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("AlertDialog_singleChoiceItemLayout")]
            public const int AlertDialogSingleChoiceItemLayout = 4;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("AppBarLayout_LayoutParams_layout_scrollFlags")]
            public const int AppBarLayoutLayoutParamsLayoutScrollFlags = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("AppBarLayout_LayoutParams_layout_scrollInterpolator")]
            public const int AppBarLayoutLayoutParamsLayoutScrollInterpolator = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("AppBarLayout_android_background")]
            public const int AppBarLayoutAndroidBackground = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("AppBarLayout_elevation")]
            public const int AppBarLayoutElevation = 1;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("AppBarLayout_expanded")]
            public const int AppBarLayoutExpanded = 2;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("AppCompatTextView_android_textAppearance")]
            public const int AppCompatTextViewAndroidTextAppearance = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("AppCompatTextView_textAllCaps")]
            public const int AppCompatTextViewTextAllCaps = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("CollapsingAppBarLayout_LayoutParams_layout_collapseMode")]
            public const int CollapsingAppBarLayoutLayoutParamsLayoutCollapseMode = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("CollapsingAppBarLayout_LayoutParams_layout_collapseParallaxMultiplier")]
            public const int CollapsingAppBarLayoutLayoutParamsLayoutCollapseParallaxMultiplier = 1;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_collapsedTitleGravity")]
            public const int CollapsingToolbarLayoutCollapsedTitleGravity = 11;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_collapsedTitleTextAppearance")]
            public const int CollapsingToolbarLayoutCollapsedTitleTextAppearance = 7;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_contentScrim")]
            public const int CollapsingToolbarLayoutContentScrim = 8;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleGravity")]
            public const int CollapsingToolbarLayoutExpandedTitleGravity = 12;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleMargin")]
            public const int CollapsingToolbarLayoutExpandedTitleMargin = 1;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleMarginBottom")]
            public const int CollapsingToolbarLayoutExpandedTitleMarginBottom = 5;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleMarginEnd")]
            public const int CollapsingToolbarLayoutExpandedTitleMarginEnd = 4;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleMarginStart")]
            public const int CollapsingToolbarLayoutExpandedTitleMarginStart = 2;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleMarginTop")]
            public const int CollapsingToolbarLayoutExpandedTitleMarginTop = 3;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_expandedTitleTextAppearance")]
            public const int CollapsingToolbarLayoutExpandedTitleTextAppearance = 6;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_statusBarScrim")]
            public const int CollapsingToolbarLayoutStatusBarScrim = 9;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_title")]
            public const int CollapsingToolbarLayoutTitle = 0;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_titleEnabled")]
            public const int CollapsingToolbarLayoutTitleEnabled = 13;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("CollapsingToolbarLayout_toolbarId")]
            public const int CollapsingToolbarLayoutToolbarId = 10;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("CompoundButton_android_button")]
            public const int CompoundButtonAndroidButton = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("CompoundButton_buttonTint")]
            public const int CompoundButtonButtonTint = 1;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("CompoundButton_buttonTintMode")]
            public const int CompoundButtonButtonTintMode = 2;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_LayoutParams_android_layout_gravity")]
            public const int CoordinatorLayoutLayoutParamsAndroidLayoutGravity = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_LayoutParams_layout_anchor")]
            public const int CoordinatorLayoutLayoutParamsLayoutAnchor = 2;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_LayoutParams_layout_anchorGravity")]
            public const int CoordinatorLayoutLayoutParamsLayoutAnchorGravity = 4;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_LayoutParams_layout_behavior")]
            public const int CoordinatorLayoutLayoutParamsLayoutBehavior = 1;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_LayoutParams_layout_keyline")]
            public const int CoordinatorLayoutLayoutParamsLayoutKeyline = 3;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_keylines")]
            public const int CoordinatorLayoutKeylines = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("CoordinatorLayout_statusBarBackground")]
            public const int CoordinatorLayoutStatusBarBackground = 1;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_arrowHeadLength")]
            public const int DrawerArrowToggleArrowHeadLength = 4;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_arrowShaftLength")]
            public const int DrawerArrowToggleArrowShaftLength = 5;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_barLength")]
            public const int DrawerArrowToggleBarLength = 6;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_color")]
            public const int DrawerArrowToggleColor = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_drawableSize")]
            public const int DrawerArrowToggleDrawableSize = 2;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_gapBetweenBars")]
            public const int DrawerArrowToggleGapBetweenBars = 3;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_spinBars")]
            public const int DrawerArrowToggleSpinBars = 1;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("DrawerArrowToggle_thickness")]
            public const int DrawerArrowToggleThickness = 7;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_android_background")]
            public const int FloatingActionButtonAndroidBackground = 0;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_backgroundTint")]
            public const int FloatingActionButtonBackgroundTint = 6;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_backgroundTintMode")]
            public const int FloatingActionButtonBackgroundTintMode = 7;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_borderWidth")]
            public const int FloatingActionButtonBorderWidth = 5;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_elevation")]
            public const int FloatingActionButtonElevation = 1;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_fabSize")]
            public const int FloatingActionButtonFabSize = 3;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_pressedTranslationZ")]
            public const int FloatingActionButtonPressedTranslationZ = 4;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("FloatingActionButton_rippleColor")]
            public const int FloatingActionButtonRippleColor = 2;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_Layout_android_layout_gravity")]
            public const int LinearLayoutCompatLayoutAndroidLayoutGravity = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_Layout_android_layout_height")]
            public const int LinearLayoutCompatLayoutAndroidLayoutHeight = 2;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_Layout_android_layout_weight")]
            public const int LinearLayoutCompatLayoutAndroidLayoutWeight = 3;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_Layout_android_layout_width")]
            public const int LinearLayoutCompatLayoutAndroidLayoutWidth = 1;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_android_baselineAligned")]
            public const int LinearLayoutCompatAndroidBaselineAligned = 2;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_android_baselineAlignedChildIndex")]
            public const int LinearLayoutCompatAndroidBaselineAlignedChildIndex = 3;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_android_gravity")]
            public const int LinearLayoutCompatAndroidGravity = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_android_orientation")]
            public const int LinearLayoutCompatAndroidOrientation = 1;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_android_weightSum")]
            public const int LinearLayoutCompatAndroidWeightSum = 4;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_divider")]
            public const int LinearLayoutCompatDivider = 5;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_dividerPadding")]
            public const int LinearLayoutCompatDividerPadding = 8;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_measureWithLargestChild")]
            public const int LinearLayoutCompatMeasureWithLargestChild = 6;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("LinearLayoutCompat_showDividers")]
            public const int LinearLayoutCompatShowDividers = 7;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ListPopupWindow_android_dropDownHorizontalOffset")]
            public const int ListPopupWindowAndroidDropDownHorizontalOffset = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("ListPopupWindow_android_dropDownVerticalOffset")]
            public const int ListPopupWindowAndroidDropDownVerticalOffset = 1;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("MenuGroup_android_checkableBehavior")]
            public const int MenuGroupAndroidCheckableBehavior = 5;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("MenuGroup_android_enabled")]
            public const int MenuGroupAndroidEnabled = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("MenuGroup_android_id")]
            public const int MenuGroupAndroidId = 1;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("MenuGroup_android_menuCategory")]
            public const int MenuGroupAndroidMenuCategory = 3;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("MenuGroup_android_orderInCategory")]
            public const int MenuGroupAndroidOrderInCategory = 4;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("MenuGroup_android_visible")]
            public const int MenuGroupAndroidVisible = 2;

            // aapt resource value: 14
            [global::Android.Runtime.RegisterAttribute ("MenuItem_actionLayout")]
            public const int MenuItemActionLayout = 14;

            // aapt resource value: 16
            [global::Android.Runtime.RegisterAttribute ("MenuItem_actionProviderClass")]
            public const int MenuItemActionProviderClass = 16;

            // aapt resource value: 15
            [global::Android.Runtime.RegisterAttribute ("MenuItem_actionViewClass")]
            public const int MenuItemActionViewClass = 15;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_alphabeticShortcut")]
            public const int MenuItemAndroidAlphabeticShortcut = 9;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_checkable")]
            public const int MenuItemAndroidCheckable = 11;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_checked")]
            public const int MenuItemAndroidChecked = 3;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_enabled")]
            public const int MenuItemAndroidEnabled = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_icon")]
            public const int MenuItemAndroidIcon = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_id")]
            public const int MenuItemAndroidId = 2;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_menuCategory")]
            public const int MenuItemAndroidMenuCategory = 5;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_numericShortcut")]
            public const int MenuItemAndroidNumericShortcut = 10;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_onClick")]
            public const int MenuItemAndroidOnClick = 12;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_orderInCategory")]
            public const int MenuItemAndroidOrderInCategory = 6;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_title")]
            public const int MenuItemAndroidTitle = 7;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_titleCondensed")]
            public const int MenuItemAndroidTitleCondensed = 8;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("MenuItem_android_visible")]
            public const int MenuItemAndroidVisible = 4;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("MenuItem_showAsAction")]
            public const int MenuItemShowAsAction = 13;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_headerBackground")]
            public const int MenuViewAndroidHeaderBackground = 4;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_horizontalDivider")]
            public const int MenuViewAndroidHorizontalDivider = 2;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_itemBackground")]
            public const int MenuViewAndroidItemBackground = 5;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_itemIconDisabledAlpha")]
            public const int MenuViewAndroidItemIconDisabledAlpha = 6;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_itemTextAppearance")]
            public const int MenuViewAndroidItemTextAppearance = 1;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_verticalDivider")]
            public const int MenuViewAndroidVerticalDivider = 3;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("MenuView_android_windowAnimationStyle")]
            public const int MenuViewAndroidWindowAnimationStyle = 0;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("MenuView_preserveIconSpacing")]
            public const int MenuViewPreserveIconSpacing = 7;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("NavigationView_android_background")]
            public const int NavigationViewAndroidBackground = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("NavigationView_android_fitsSystemWindows")]
            public const int NavigationViewAndroidFitsSystemWindows = 1;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("NavigationView_android_maxWidth")]
            public const int NavigationViewAndroidMaxWidth = 2;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("NavigationView_elevation")]
            public const int NavigationViewElevation = 3;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("NavigationView_headerLayout")]
            public const int NavigationViewHeaderLayout = 9;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("NavigationView_itemBackground")]
            public const int NavigationViewItemBackground = 7;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("NavigationView_itemIconTint")]
            public const int NavigationViewItemIconTint = 5;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("NavigationView_itemTextAppearance")]
            public const int NavigationViewItemTextAppearance = 8;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("NavigationView_itemTextColor")]
            public const int NavigationViewItemTextColor = 6;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("NavigationView_menu")]
            public const int NavigationViewMenu = 4;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("PopupWindowBackgroundState_state_above_anchor")]
            public const int PopupWindowBackgroundStateStateAboveAnchor = 0;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("PopupWindow_android_popupBackground")]
            public const int PopupWindowAndroidPopupBackground = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("PopupWindow_overlapAnchor")]
            public const int PopupWindowOverlapAnchor = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ScrimInsetsFrameLayout_insetForeground")]
            public const int ScrimInsetsFrameLayoutInsetForeground = 0;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ScrollingViewBehavior_Params_behavior_overlapTop")]
            public const int ScrollingViewBehaviorParamsBehaviorOverlapTop = 0;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("SearchView_android_focusable")]
            public const int SearchViewAndroidFocusable = 0;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("SearchView_android_imeOptions")]
            public const int SearchViewAndroidImeOptions = 3;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("SearchView_android_inputType")]
            public const int SearchViewAndroidInputType = 2;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("SearchView_android_maxWidth")]
            public const int SearchViewAndroidMaxWidth = 1;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("SearchView_closeIcon")]
            public const int SearchViewCloseIcon = 8;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("SearchView_commitIcon")]
            public const int SearchViewCommitIcon = 13;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("SearchView_defaultQueryHint")]
            public const int SearchViewDefaultQueryHint = 7;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("SearchView_goIcon")]
            public const int SearchViewGoIcon = 9;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("SearchView_iconifiedByDefault")]
            public const int SearchViewIconifiedByDefault = 5;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("SearchView_layout")]
            public const int SearchViewLayout = 4;

            // aapt resource value: 15
            [global::Android.Runtime.RegisterAttribute ("SearchView_queryBackground")]
            public const int SearchViewQueryBackground = 15;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("SearchView_queryHint")]
            public const int SearchViewQueryHint = 6;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("SearchView_searchHintIcon")]
            public const int SearchViewSearchHintIcon = 11;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("SearchView_searchIcon")]
            public const int SearchViewSearchIcon = 10;

            // aapt resource value: 16
            [global::Android.Runtime.RegisterAttribute ("SearchView_submitBackground")]
            public const int SearchViewSubmitBackground = 16;

            // aapt resource value: 14
            [global::Android.Runtime.RegisterAttribute ("SearchView_suggestionRowLayout")]
            public const int SearchViewSuggestionRowLayout = 14;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("SearchView_voiceIcon")]
            public const int SearchViewVoiceIcon = 12;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("SnackbarLayout_android_maxWidth")]
            public const int SnackbarLayoutAndroidMaxWidth = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("SnackbarLayout_elevation")]
            public const int SnackbarLayoutElevation = 1;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("SnackbarLayout_maxActionInlineWidth")]
            public const int SnackbarLayoutMaxActionInlineWidth = 2;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("Spinner_android_dropDownWidth")]
            public const int SpinnerAndroidDropDownWidth = 2;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("Spinner_android_popupBackground")]
            public const int SpinnerAndroidPopupBackground = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("Spinner_android_prompt")]
            public const int SpinnerAndroidPrompt = 1;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("Spinner_popupTheme")]
            public const int SpinnerPopupTheme = 3;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_android_textOff")]
            public const int SwitchCompatAndroidTextOff = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_android_textOn")]
            public const int SwitchCompatAndroidTextOn = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_android_thumb")]
            public const int SwitchCompatAndroidThumb = 2;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_showText")]
            public const int SwitchCompatShowText = 9;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_splitTrack")]
            public const int SwitchCompatSplitTrack = 8;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_switchMinWidth")]
            public const int SwitchCompatSwitchMinWidth = 6;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_switchPadding")]
            public const int SwitchCompatSwitchPadding = 7;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_switchTextAppearance")]
            public const int SwitchCompatSwitchTextAppearance = 5;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_thumbTextPadding")]
            public const int SwitchCompatThumbTextPadding = 4;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("SwitchCompat_track")]
            public const int SwitchCompatTrack = 3;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabBackground")]
            public const int TabLayoutTabBackground = 3;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabContentStart")]
            public const int TabLayoutTabContentStart = 2;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabGravity")]
            public const int TabLayoutTabGravity = 5;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabIndicatorColor")]
            public const int TabLayoutTabIndicatorColor = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabIndicatorHeight")]
            public const int TabLayoutTabIndicatorHeight = 1;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabMaxWidth")]
            public const int TabLayoutTabMaxWidth = 7;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabMinWidth")]
            public const int TabLayoutTabMinWidth = 6;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabMode")]
            public const int TabLayoutTabMode = 4;

            // aapt resource value: 15
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabPadding")]
            public const int TabLayoutTabPadding = 15;

            // aapt resource value: 14
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabPaddingBottom")]
            public const int TabLayoutTabPaddingBottom = 14;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabPaddingEnd")]
            public const int TabLayoutTabPaddingEnd = 13;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabPaddingStart")]
            public const int TabLayoutTabPaddingStart = 11;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabPaddingTop")]
            public const int TabLayoutTabPaddingTop = 12;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabSelectedTextColor")]
            public const int TabLayoutTabSelectedTextColor = 10;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabTextAppearance")]
            public const int TabLayoutTabTextAppearance = 8;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("TabLayout_tabTextColor")]
            public const int TabLayoutTabTextColor = 9;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("TextAppearance_android_textColor")]
            public const int TextAppearanceAndroidTextColor = 3;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("TextAppearance_android_textSize")]
            public const int TextAppearanceAndroidTextSize = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("TextAppearance_android_textStyle")]
            public const int TextAppearanceAndroidTextStyle = 2;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("TextAppearance_android_typeface")]
            public const int TextAppearanceAndroidTypeface = 1;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("TextAppearance_textAllCaps")]
            public const int TextAppearanceTextAllCaps = 4;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("TextInputLayout_android_hint")]
            public const int TextInputLayoutAndroidHint = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("TextInputLayout_android_textColorHint")]
            public const int TextInputLayoutAndroidTextColorHint = 0;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("TextInputLayout_errorEnabled")]
            public const int TextInputLayoutErrorEnabled = 3;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("TextInputLayout_errorTextAppearance")]
            public const int TextInputLayoutErrorTextAppearance = 4;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("TextInputLayout_hintAnimationEnabled")]
            public const int TextInputLayoutHintAnimationEnabled = 5;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("TextInputLayout_hintTextAppearance")]
            public const int TextInputLayoutHintTextAppearance = 2;

            // aapt resource value: 23
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarDivider")]
            public const int ThemeActionBarDivider = 23;

            // aapt resource value: 24
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarItemBackground")]
            public const int ThemeActionBarItemBackground = 24;

            // aapt resource value: 17
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarPopupTheme")]
            public const int ThemeActionBarPopupTheme = 17;

            // aapt resource value: 22
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarSize")]
            public const int ThemeActionBarSize = 22;

            // aapt resource value: 19
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarSplitStyle")]
            public const int ThemeActionBarSplitStyle = 19;

            // aapt resource value: 18
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarStyle")]
            public const int ThemeActionBarStyle = 18;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarTabBarStyle")]
            public const int ThemeActionBarTabBarStyle = 13;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarTabStyle")]
            public const int ThemeActionBarTabStyle = 12;

            // aapt resource value: 14
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarTabTextStyle")]
            public const int ThemeActionBarTabTextStyle = 14;

            // aapt resource value: 20
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarTheme")]
            public const int ThemeActionBarTheme = 20;

            // aapt resource value: 21
            [global::Android.Runtime.RegisterAttribute ("Theme_actionBarWidgetTheme")]
            public const int ThemeActionBarWidgetTheme = 21;

            // aapt resource value: 49
            [global::Android.Runtime.RegisterAttribute ("Theme_actionButtonStyle")]
            public const int ThemeActionButtonStyle = 49;

            // aapt resource value: 45
            [global::Android.Runtime.RegisterAttribute ("Theme_actionDropDownStyle")]
            public const int ThemeActionDropDownStyle = 45;

            // aapt resource value: 25
            [global::Android.Runtime.RegisterAttribute ("Theme_actionMenuTextAppearance")]
            public const int ThemeActionMenuTextAppearance = 25;

            // aapt resource value: 26
            [global::Android.Runtime.RegisterAttribute ("Theme_actionMenuTextColor")]
            public const int ThemeActionMenuTextColor = 26;

            // aapt resource value: 29
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeBackground")]
            public const int ThemeActionModeBackground = 29;

            // aapt resource value: 28
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeCloseButtonStyle")]
            public const int ThemeActionModeCloseButtonStyle = 28;

            // aapt resource value: 31
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeCloseDrawable")]
            public const int ThemeActionModeCloseDrawable = 31;

            // aapt resource value: 33
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeCopyDrawable")]
            public const int ThemeActionModeCopyDrawable = 33;

            // aapt resource value: 32
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeCutDrawable")]
            public const int ThemeActionModeCutDrawable = 32;

            // aapt resource value: 37
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeFindDrawable")]
            public const int ThemeActionModeFindDrawable = 37;

            // aapt resource value: 34
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModePasteDrawable")]
            public const int ThemeActionModePasteDrawable = 34;

            // aapt resource value: 39
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModePopupWindowStyle")]
            public const int ThemeActionModePopupWindowStyle = 39;

            // aapt resource value: 35
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeSelectAllDrawable")]
            public const int ThemeActionModeSelectAllDrawable = 35;

            // aapt resource value: 36
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeShareDrawable")]
            public const int ThemeActionModeShareDrawable = 36;

            // aapt resource value: 30
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeSplitBackground")]
            public const int ThemeActionModeSplitBackground = 30;

            // aapt resource value: 27
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeStyle")]
            public const int ThemeActionModeStyle = 27;

            // aapt resource value: 38
            [global::Android.Runtime.RegisterAttribute ("Theme_actionModeWebSearchDrawable")]
            public const int ThemeActionModeWebSearchDrawable = 38;

            // aapt resource value: 15
            [global::Android.Runtime.RegisterAttribute ("Theme_actionOverflowButtonStyle")]
            public const int ThemeActionOverflowButtonStyle = 15;

            // aapt resource value: 16
            [global::Android.Runtime.RegisterAttribute ("Theme_actionOverflowMenuStyle")]
            public const int ThemeActionOverflowMenuStyle = 16;

            // aapt resource value: 57
            [global::Android.Runtime.RegisterAttribute ("Theme_activityChooserViewStyle")]
            public const int ThemeActivityChooserViewStyle = 57;

            // aapt resource value: 91
            [global::Android.Runtime.RegisterAttribute ("Theme_alertDialogButtonGroupStyle")]
            public const int ThemeAlertDialogButtonGroupStyle = 91;

            // aapt resource value: 92
            [global::Android.Runtime.RegisterAttribute ("Theme_alertDialogCenterButtons")]
            public const int ThemeAlertDialogCenterButtons = 92;

            // aapt resource value: 90
            [global::Android.Runtime.RegisterAttribute ("Theme_alertDialogStyle")]
            public const int ThemeAlertDialogStyle = 90;

            // aapt resource value: 93
            [global::Android.Runtime.RegisterAttribute ("Theme_alertDialogTheme")]
            public const int ThemeAlertDialogTheme = 93;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("Theme_android_windowAnimationStyle")]
            public const int ThemeAndroidWindowAnimationStyle = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("Theme_android_windowIsFloating")]
            public const int ThemeAndroidWindowIsFloating = 0;

            // aapt resource value: 98
            [global::Android.Runtime.RegisterAttribute ("Theme_autoCompleteTextViewStyle")]
            public const int ThemeAutoCompleteTextViewStyle = 98;

            // aapt resource value: 54
            [global::Android.Runtime.RegisterAttribute ("Theme_borderlessButtonStyle")]
            public const int ThemeBorderlessButtonStyle = 54;

            // aapt resource value: 51
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonBarButtonStyle")]
            public const int ThemeButtonBarButtonStyle = 51;

            // aapt resource value: 96
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonBarNegativeButtonStyle")]
            public const int ThemeButtonBarNegativeButtonStyle = 96;

            // aapt resource value: 97
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonBarNeutralButtonStyle")]
            public const int ThemeButtonBarNeutralButtonStyle = 97;

            // aapt resource value: 95
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonBarPositiveButtonStyle")]
            public const int ThemeButtonBarPositiveButtonStyle = 95;

            // aapt resource value: 50
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonBarStyle")]
            public const int ThemeButtonBarStyle = 50;

            // aapt resource value: 99
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonStyle")]
            public const int ThemeButtonStyle = 99;

            // aapt resource value: 100
            [global::Android.Runtime.RegisterAttribute ("Theme_buttonStyleSmall")]
            public const int ThemeButtonStyleSmall = 100;

            // aapt resource value: 101
            [global::Android.Runtime.RegisterAttribute ("Theme_checkboxStyle")]
            public const int ThemeCheckboxStyle = 101;

            // aapt resource value: 102
            [global::Android.Runtime.RegisterAttribute ("Theme_checkedTextViewStyle")]
            public const int ThemeCheckedTextViewStyle = 102;

            // aapt resource value: 83
            [global::Android.Runtime.RegisterAttribute ("Theme_colorAccent")]
            public const int ThemeColorAccent = 83;

            // aapt resource value: 87
            [global::Android.Runtime.RegisterAttribute ("Theme_colorButtonNormal")]
            public const int ThemeColorButtonNormal = 87;

            // aapt resource value: 85
            [global::Android.Runtime.RegisterAttribute ("Theme_colorControlActivated")]
            public const int ThemeColorControlActivated = 85;

            // aapt resource value: 86
            [global::Android.Runtime.RegisterAttribute ("Theme_colorControlHighlight")]
            public const int ThemeColorControlHighlight = 86;

            // aapt resource value: 84
            [global::Android.Runtime.RegisterAttribute ("Theme_colorControlNormal")]
            public const int ThemeColorControlNormal = 84;

            // aapt resource value: 81
            [global::Android.Runtime.RegisterAttribute ("Theme_colorPrimary")]
            public const int ThemeColorPrimary = 81;

            // aapt resource value: 82
            [global::Android.Runtime.RegisterAttribute ("Theme_colorPrimaryDark")]
            public const int ThemeColorPrimaryDark = 82;

            // aapt resource value: 88
            [global::Android.Runtime.RegisterAttribute ("Theme_colorSwitchThumbNormal")]
            public const int ThemeColorSwitchThumbNormal = 88;

            // aapt resource value: 89
            [global::Android.Runtime.RegisterAttribute ("Theme_controlBackground")]
            public const int ThemeControlBackground = 89;

            // aapt resource value: 43
            [global::Android.Runtime.RegisterAttribute ("Theme_dialogPreferredPadding")]
            public const int ThemeDialogPreferredPadding = 43;

            // aapt resource value: 42
            [global::Android.Runtime.RegisterAttribute ("Theme_dialogTheme")]
            public const int ThemeDialogTheme = 42;

            // aapt resource value: 56
            [global::Android.Runtime.RegisterAttribute ("Theme_dividerHorizontal")]
            public const int ThemeDividerHorizontal = 56;

            // aapt resource value: 55
            [global::Android.Runtime.RegisterAttribute ("Theme_dividerVertical")]
            public const int ThemeDividerVertical = 55;

            // aapt resource value: 73
            [global::Android.Runtime.RegisterAttribute ("Theme_dropDownListViewStyle")]
            public const int ThemeDropDownListViewStyle = 73;

            // aapt resource value: 46
            [global::Android.Runtime.RegisterAttribute ("Theme_dropdownListPreferredItemHeight")]
            public const int ThemeDropdownListPreferredItemHeight = 46;

            // aapt resource value: 63
            [global::Android.Runtime.RegisterAttribute ("Theme_editTextBackground")]
            public const int ThemeEditTextBackground = 63;

            // aapt resource value: 62
            [global::Android.Runtime.RegisterAttribute ("Theme_editTextColor")]
            public const int ThemeEditTextColor = 62;

            // aapt resource value: 103
            [global::Android.Runtime.RegisterAttribute ("Theme_editTextStyle")]
            public const int ThemeEditTextStyle = 103;

            // aapt resource value: 48
            [global::Android.Runtime.RegisterAttribute ("Theme_homeAsUpIndicator")]
            public const int ThemeHomeAsUpIndicator = 48;

            // aapt resource value: 80
            [global::Android.Runtime.RegisterAttribute ("Theme_listChoiceBackgroundIndicator")]
            public const int ThemeListChoiceBackgroundIndicator = 80;

            // aapt resource value: 44
            [global::Android.Runtime.RegisterAttribute ("Theme_listDividerAlertDialog")]
            public const int ThemeListDividerAlertDialog = 44;

            // aapt resource value: 74
            [global::Android.Runtime.RegisterAttribute ("Theme_listPopupWindowStyle")]
            public const int ThemeListPopupWindowStyle = 74;

            // aapt resource value: 68
            [global::Android.Runtime.RegisterAttribute ("Theme_listPreferredItemHeight")]
            public const int ThemeListPreferredItemHeight = 68;

            // aapt resource value: 70
            [global::Android.Runtime.RegisterAttribute ("Theme_listPreferredItemHeightLarge")]
            public const int ThemeListPreferredItemHeightLarge = 70;

            // aapt resource value: 69
            [global::Android.Runtime.RegisterAttribute ("Theme_listPreferredItemHeightSmall")]
            public const int ThemeListPreferredItemHeightSmall = 69;

            // aapt resource value: 71
            [global::Android.Runtime.RegisterAttribute ("Theme_listPreferredItemPaddingLeft")]
            public const int ThemeListPreferredItemPaddingLeft = 71;

            // aapt resource value: 72
            [global::Android.Runtime.RegisterAttribute ("Theme_listPreferredItemPaddingRight")]
            public const int ThemeListPreferredItemPaddingRight = 72;

            // aapt resource value: 77
            [global::Android.Runtime.RegisterAttribute ("Theme_panelBackground")]
            public const int ThemePanelBackground = 77;

            // aapt resource value: 79
            [global::Android.Runtime.RegisterAttribute ("Theme_panelMenuListTheme")]
            public const int ThemePanelMenuListTheme = 79;

            // aapt resource value: 78
            [global::Android.Runtime.RegisterAttribute ("Theme_panelMenuListWidth")]
            public const int ThemePanelMenuListWidth = 78;

            // aapt resource value: 60
            [global::Android.Runtime.RegisterAttribute ("Theme_popupMenuStyle")]
            public const int ThemePopupMenuStyle = 60;

            // aapt resource value: 61
            [global::Android.Runtime.RegisterAttribute ("Theme_popupWindowStyle")]
            public const int ThemePopupWindowStyle = 61;

            // aapt resource value: 104
            [global::Android.Runtime.RegisterAttribute ("Theme_radioButtonStyle")]
            public const int ThemeRadioButtonStyle = 104;

            // aapt resource value: 105
            [global::Android.Runtime.RegisterAttribute ("Theme_ratingBarStyle")]
            public const int ThemeRatingBarStyle = 105;

            // aapt resource value: 67
            [global::Android.Runtime.RegisterAttribute ("Theme_searchViewStyle")]
            public const int ThemeSearchViewStyle = 67;

            // aapt resource value: 52
            [global::Android.Runtime.RegisterAttribute ("Theme_selectableItemBackground")]
            public const int ThemeSelectableItemBackground = 52;

            // aapt resource value: 53
            [global::Android.Runtime.RegisterAttribute ("Theme_selectableItemBackgroundBorderless")]
            public const int ThemeSelectableItemBackgroundBorderless = 53;

            // aapt resource value: 47
            [global::Android.Runtime.RegisterAttribute ("Theme_spinnerDropDownItemStyle")]
            public const int ThemeSpinnerDropDownItemStyle = 47;

            // aapt resource value: 106
            [global::Android.Runtime.RegisterAttribute ("Theme_spinnerStyle")]
            public const int ThemeSpinnerStyle = 106;

            // aapt resource value: 107
            [global::Android.Runtime.RegisterAttribute ("Theme_switchStyle")]
            public const int ThemeSwitchStyle = 107;

            // aapt resource value: 40
            [global::Android.Runtime.RegisterAttribute ("Theme_textAppearanceLargePopupMenu")]
            public const int ThemeTextAppearanceLargePopupMenu = 40;

            // aapt resource value: 75
            [global::Android.Runtime.RegisterAttribute ("Theme_textAppearanceListItem")]
            public const int ThemeTextAppearanceListItem = 75;

            // aapt resource value: 76
            [global::Android.Runtime.RegisterAttribute ("Theme_textAppearanceListItemSmall")]
            public const int ThemeTextAppearanceListItemSmall = 76;

            // aapt resource value: 65
            [global::Android.Runtime.RegisterAttribute ("Theme_textAppearanceSearchResultSubtitle")]
            public const int ThemeTextAppearanceSearchResultSubtitle = 65;

            // aapt resource value: 64
            [global::Android.Runtime.RegisterAttribute ("Theme_textAppearanceSearchResultTitle")]
            public const int ThemeTextAppearanceSearchResultTitle = 64;

            // aapt resource value: 41
            [global::Android.Runtime.RegisterAttribute ("Theme_textAppearanceSmallPopupMenu")]
            public const int ThemeTextAppearanceSmallPopupMenu = 41;

            // aapt resource value: 94
            [global::Android.Runtime.RegisterAttribute ("Theme_textColorAlertDialogListItem")]
            public const int ThemeTextColorAlertDialogListItem = 94;

            // aapt resource value: 66
            [global::Android.Runtime.RegisterAttribute ("Theme_textColorSearchUrl")]
            public const int ThemeTextColorSearchUrl = 66;

            // aapt resource value: 59
            [global::Android.Runtime.RegisterAttribute ("Theme_toolbarNavigationButtonStyle")]
            public const int ThemeToolbarNavigationButtonStyle = 59;

            // aapt resource value: 58
            [global::Android.Runtime.RegisterAttribute ("Theme_toolbarStyle")]
            public const int ThemeToolbarStyle = 58;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("Theme_windowActionBar")]
            public const int ThemeWindowActionBar = 2;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("Theme_windowActionBarOverlay")]
            public const int ThemeWindowActionBarOverlay = 4;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("Theme_windowActionModeOverlay")]
            public const int ThemeWindowActionModeOverlay = 5;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("Theme_windowFixedHeightMajor")]
            public const int ThemeWindowFixedHeightMajor = 9;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("Theme_windowFixedHeightMinor")]
            public const int ThemeWindowFixedHeightMinor = 7;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("Theme_windowFixedWidthMajor")]
            public const int ThemeWindowFixedWidthMajor = 6;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("Theme_windowFixedWidthMinor")]
            public const int ThemeWindowFixedWidthMinor = 8;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("Theme_windowMinWidthMajor")]
            public const int ThemeWindowMinWidthMajor = 10;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("Theme_windowMinWidthMinor")]
            public const int ThemeWindowMinWidthMinor = 11;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("Theme_windowNoTitle")]
            public const int ThemeWindowNoTitle = 3;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("Toolbar_android_gravity")]
            public const int ToolbarAndroidGravity = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("Toolbar_android_minHeight")]
            public const int ToolbarAndroidMinHeight = 1;

            // aapt resource value: 19
            [global::Android.Runtime.RegisterAttribute ("Toolbar_collapseContentDescription")]
            public const int ToolbarCollapseContentDescription = 19;

            // aapt resource value: 18
            [global::Android.Runtime.RegisterAttribute ("Toolbar_collapseIcon")]
            public const int ToolbarCollapseIcon = 18;

            // aapt resource value: 6
            [global::Android.Runtime.RegisterAttribute ("Toolbar_contentInsetEnd")]
            public const int ToolbarContentInsetEnd = 6;

            // aapt resource value: 7
            [global::Android.Runtime.RegisterAttribute ("Toolbar_contentInsetLeft")]
            public const int ToolbarContentInsetLeft = 7;

            // aapt resource value: 8
            [global::Android.Runtime.RegisterAttribute ("Toolbar_contentInsetRight")]
            public const int ToolbarContentInsetRight = 8;

            // aapt resource value: 5
            [global::Android.Runtime.RegisterAttribute ("Toolbar_contentInsetStart")]
            public const int ToolbarContentInsetStart = 5;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("Toolbar_logo")]
            public const int ToolbarLogo = 4;

            // aapt resource value: 22
            [global::Android.Runtime.RegisterAttribute ("Toolbar_logoDescription")]
            public const int ToolbarLogoDescription = 22;

            // aapt resource value: 17
            [global::Android.Runtime.RegisterAttribute ("Toolbar_maxButtonHeight")]
            public const int ToolbarMaxButtonHeight = 17;

            // aapt resource value: 21
            [global::Android.Runtime.RegisterAttribute ("Toolbar_navigationContentDescription")]
            public const int ToolbarNavigationContentDescription = 21;

            // aapt resource value: 20
            [global::Android.Runtime.RegisterAttribute ("Toolbar_navigationIcon")]
            public const int ToolbarNavigationIcon = 20;

            // aapt resource value: 9
            [global::Android.Runtime.RegisterAttribute ("Toolbar_popupTheme")]
            public const int ToolbarPopupTheme = 9;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("Toolbar_subtitle")]
            public const int ToolbarSubtitle = 3;

            // aapt resource value: 11
            [global::Android.Runtime.RegisterAttribute ("Toolbar_subtitleTextAppearance")]
            public const int ToolbarSubtitleTextAppearance = 11;

            // aapt resource value: 24
            [global::Android.Runtime.RegisterAttribute ("Toolbar_subtitleTextColor")]
            public const int ToolbarSubtitleTextColor = 24;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("Toolbar_title")]
            public const int ToolbarTitle = 2;

            // aapt resource value: 16
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleMarginBottom")]
            public const int ToolbarTitleMarginBottom = 16;

            // aapt resource value: 14
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleMarginEnd")]
            public const int ToolbarTitleMarginEnd = 14;

            // aapt resource value: 13
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleMarginStart")]
            public const int ToolbarTitleMarginStart = 13;

            // aapt resource value: 15
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleMarginTop")]
            public const int ToolbarTitleMarginTop = 15;

            // aapt resource value: 12
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleMargins")]
            public const int ToolbarTitleMargins = 12;

            // aapt resource value: 10
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleTextAppearance")]
            public const int ToolbarTitleTextAppearance = 10;

            // aapt resource value: 23
            [global::Android.Runtime.RegisterAttribute ("Toolbar_titleTextColor")]
            public const int ToolbarTitleTextColor = 23;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ViewBackgroundHelper_android_background")]
            public const int ViewBackgroundHelperAndroidBackground = 0;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("ViewBackgroundHelper_backgroundTint")]
            public const int ViewBackgroundHelperBackgroundTint = 1;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("ViewBackgroundHelper_backgroundTintMode")]
            public const int ViewBackgroundHelperBackgroundTintMode = 2;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("ViewStubCompat_android_id")]
            public const int ViewStubCompatAndroidId = 0;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("ViewStubCompat_android_inflatedId")]
            public const int ViewStubCompatAndroidInflatedId = 2;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("ViewStubCompat_android_layout")]
            public const int ViewStubCompatAndroidLayout = 1;

            // aapt resource value: 1
            [global::Android.Runtime.RegisterAttribute ("View_android_focusable")]
            public const int ViewAndroidFocusable = 1;

            // aapt resource value: 0
            [global::Android.Runtime.RegisterAttribute ("View_android_theme")]
            public const int ViewAndroidTheme = 0;

            // aapt resource value: 3
            [global::Android.Runtime.RegisterAttribute ("View_paddingEnd")]
            public const int ViewPaddingEnd = 3;

            // aapt resource value: 2
            [global::Android.Runtime.RegisterAttribute ("View_paddingStart")]
            public const int ViewPaddingStart = 2;

            // aapt resource value: 4
            [global::Android.Runtime.RegisterAttribute ("View_theme")]
            public const int ViewTheme = 4;
        }
    }
}
