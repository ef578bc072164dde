/*
 * Maps each Java style resource field of the R$style class named on the nested Style type to a C#
 * integer constant, so managed Android code can pass the same identifiers wherever a style or
 * theme id is taken. Style holds no state and no methods. Each member pairs a RegisterAttribute,
 * which carries the Java field name, with a const int whose C# name is that Java name with every
 * underscore removed. The 318 values form one unbroken run from 2131492864 to 2131493181, rising
 * by exactly one per member in listing order. Because the members are const, any assembly compiled
 * against them copies the numbers into its own code and sees a changed value only after it is
 * rebuilt.
 */
using System;
using Android.Runtime;

namespace Com.Draroro.Securedatamobile.Sdw.Sample
{
	public sealed partial class R : Java.Lang.Object
	{
		[global::Android.Runtime.RegisterAttribute ("com/draroro/securedatamobile/sdw/sample/R$style", DoNotGenerateAcw=true)]
		public sealed partial class Style : Java.Lang.Object
		{
			/// <summary>
			/// The run starts here at offset 0 with the value 2131492864. Every later member equals
			/// this base plus its position in the list, so the entry three lines below holds
			/// 2131492865. The enclosing type's DoNotGenerateAcw=true keeps the Android build from
			/// emitting a Java callable wrapper, because the type only mirrors the existing Java
			/// R$style class. The string on each attribute is the exact Java field name, and it
			/// must keep its underscores even though the C# name drops them.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("AlertDialog_AppCompat")]
			public const int AlertDialogAppCompat = 2131492864;

			/// <summary>
			/// Dropping the two underscores from "AlertDialog_AppCompat_Light" gives
			/// AlertDialogAppCompatLight. This is offset 1, so 2131492864 + 1 = 2131492865.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("AlertDialog_AppCompat_Light")]
			public const int AlertDialogAppCompatLight = 2131492865;

			/// <summary>
			/// The Animation names follow the AlertDialog ones because "Al" sorts before "An". They
			/// take offsets 2 and 3, which gives 2131492866 and 2131492867.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Animation_AppCompat_Dialog")]
			public const int AnimationAppCompatDialog = 2131492866;

			[global::Android.Runtime.RegisterAttribute ("Animation_AppCompat_DropDownUp")]
			public const int AnimationAppCompatDropDownUp = 2131492867;

			/// <summary>
			/// AppTheme contains no underscore, so its Java and C# names are identical. At offset 4
			/// its value is 2131492868, and the name falls alphabetically between the Animation
			/// entries and the Base entries.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("AppTheme")]
			public const int AppTheme = 2131492868;

			/// <summary>
			/// The main Base block starts here at offset 5 (2131492869) and ends at offset 131
			/// (2131492995). Further Base_V entries appear again only near the end of the list, so
			/// not every Base name lives in this block.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_AlertDialog_AppCompat")]
			public const int BaseAlertDialogAppCompat = 2131492869;

			[global::Android.Runtime.RegisterAttribute ("Base_AlertDialog_AppCompat_Light")]
			public const int BaseAlertDialogAppCompatLight = 2131492870;

			[global::Android.Runtime.RegisterAttribute ("Base_Animation_AppCompat_Dialog")]
			public const int BaseAnimationAppCompatDialog = 2131492871;

			[global::Android.Runtime.RegisterAttribute ("Base_Animation_AppCompat_DropDownUp")]
			public const int BaseAnimationAppCompatDropDownUp = 2131492872;

			/// <summary>
			/// Base_DialogWindowTitle_AppCompat sorts ahead of
			/// Base_DialogWindowTitleBackground_AppCompat because, once underscores are treated as
			/// word breaks, "DialogWindowTitle" is a complete word that ends earlier. The two take
			/// offsets 8 and 9, which gives 2131492872 and 2131492873.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_DialogWindowTitle_AppCompat")]
			public const int BaseDialogWindowTitleAppCompat = 2131492873;

			[global::Android.Runtime.RegisterAttribute ("Base_DialogWindowTitleBackground_AppCompat")]
			public const int BaseDialogWindowTitleBackgroundAppCompat = 2131492874;

			/// <summary>
			/// The Base_TextAppearance_AppCompat family starts at offset 11 (2131492875). Its
			/// unprefixed twin, TextAppearance_AppCompat, sits at offset 151 (2131493015), 140
			/// places later. That distance holds only up to the point where the two families stop
			/// listing the same names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat")]
			public const int BaseTextAppearanceAppCompat = 2131492875;

			/// <summary>
			/// Digit suffixes stay in the C# name, so "Base_TextAppearance_AppCompat_Body1" becomes
			/// BaseTextAppearanceAppCompatBody1. Body1 comes before Body2, and Body2 before Button,
			/// by plain character order. Offset 12 gives 2131492876.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Body1")]
			public const int BaseTextAppearanceAppCompatBody1 = 2131492876;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Body2")]
			public const int BaseTextAppearanceAppCompatBody2 = 2131492877;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Button")]
			public const int BaseTextAppearanceAppCompatButton = 2131492878;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Caption")]
			public const int BaseTextAppearanceAppCompatCaption = 2131492879;

			/// <summary>
			/// Display1 through Display4 take the consecutive offsets 16 to 19, which gives
			/// 2131492880 through 2131492883. The number in each name is unrelated to the value's
			/// position.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Display1")]
			public const int BaseTextAppearanceAppCompatDisplay1 = 2131492880;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Display2")]
			public const int BaseTextAppearanceAppCompatDisplay2 = 2131492881;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Display3")]
			public const int BaseTextAppearanceAppCompatDisplay3 = 2131492882;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Display4")]
			public const int BaseTextAppearanceAppCompatDisplay4 = 2131492883;

			/// <summary>
			/// Headline sits at offset 20 (2131492884), between the Display entries and Inverse,
			/// because "H" sorts between "D" and "I".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Headline")]
			public const int BaseTextAppearanceAppCompatHeadline = 2131492884;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Inverse")]
			public const int BaseTextAppearanceAppCompatInverse = 2131492885;

			/// <summary>
			/// Large (offset 22, 2131492886) comes directly before Large_Inverse (offset 23). A
			/// name always precedes its own underscore continuations in this listing.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Large")]
			public const int BaseTextAppearanceAppCompatLarge = 2131492886;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Large_Inverse")]
			public const int BaseTextAppearanceAppCompatLargeInverse = 2131492887;

			/// <summary>
			/// This Light_Widget_PopupMenu entry sorts under "L", between Large_Inverse and Medium.
			/// It does not sit with the Widget_ entries that begin at offset 38, because ordering
			/// follows the full Java name, not the widget it concerns.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large")]
			public const int BaseTextAppearanceAppCompatLightWidgetPopupMenuLarge = 2131492888;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small")]
			public const int BaseTextAppearanceAppCompatLightWidgetPopupMenuSmall = 2131492889;

			/// <summary>
			/// Base Medium is at offset 26 (2131492890), and the unprefixed
			/// TextAppearance_AppCompat_Medium is at offset 168 (2131493032). That is a distance of
			/// 142, not the 140 seen for Body1, because the unprefixed family inserts two
			/// Light_SearchResult names first. No id here can be derived from another by a fixed
			/// step.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Medium")]
			public const int BaseTextAppearanceAppCompatMedium = 2131492890;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Medium_Inverse")]
			public const int BaseTextAppearanceAppCompatMediumInverse = 2131492891;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Menu")]
			public const int BaseTextAppearanceAppCompatMenu = 2131492892;

			/// <summary>
			/// The bare SearchResult name is at offset 29 (2131492893), with its _Subtitle and
			/// _Title continuations at 30 and 31. The unprefixed family has no bare SearchResult
			/// member.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_SearchResult")]
			public const int BaseTextAppearanceAppCompatSearchResult = 2131492893;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_SearchResult_Subtitle")]
			public const int BaseTextAppearanceAppCompatSearchResultSubtitle = 2131492894;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_SearchResult_Title")]
			public const int BaseTextAppearanceAppCompatSearchResultTitle = 2131492895;

			/// <summary>
			/// Small and Small_Inverse take offsets 32 and 33. The same pattern is repeated for
			/// Subhead and Title immediately after them.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Small")]
			public const int BaseTextAppearanceAppCompatSmall = 2131492896;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Small_Inverse")]
			public const int BaseTextAppearanceAppCompatSmallInverse = 2131492897;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Subhead")]
			public const int BaseTextAppearanceAppCompatSubhead = 2131492898;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Subhead_Inverse")]
			public const int BaseTextAppearanceAppCompatSubheadInverse = 2131492899;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Title")]
			public const int BaseTextAppearanceAppCompatTitle = 2131492900;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Title_Inverse")]
			public const int BaseTextAppearanceAppCompatTitleInverse = 2131492901;

			/// <summary>
			/// The Widget_ continuations of this family start at offset 38 (2131492902). ActionBar
			/// names come before ActionMode names because "ActionBa" sorts before "ActionMo".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionBar_Menu")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarMenu = 2131492902;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarSubtitle = 2131492903;

			/// <summary>
			/// Five underscore-joined segments collapse into one C# identifier,
			/// BaseTextAppearanceAppCompatWidgetActionBarSubtitleInverse. The Java string above it
			/// is the only place the segment breaks survive.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarSubtitleInverse = 2131492904;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionBar_Title")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarTitle = 2131492905;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarTitleInverse = 2131492906;

			/// <summary>
			/// This family has only plain ActionMode_Subtitle and _Title entries (offsets 41 and
			/// 42). The unprefixed family adds _Inverse variants of both, which is another reason
			/// the two families drift apart in offset.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle")]
			public const int BaseTextAppearanceAppCompatWidgetActionModeSubtitle = 2131492907;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_ActionMode_Title")]
			public const int BaseTextAppearanceAppCompatWidgetActionModeTitle = 2131492908;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_Button")]
			public const int BaseTextAppearanceAppCompatWidgetButton = 2131492909;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_Button_Inverse")]
			public const int BaseTextAppearanceAppCompatWidgetButtonInverse = 2131492910;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_DropDownItem")]
			public const int BaseTextAppearanceAppCompatWidgetDropDownItem = 2131492911;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_PopupMenu_Large")]
			public const int BaseTextAppearanceAppCompatWidgetPopupMenuLarge = 2131492912;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_PopupMenu_Small")]
			public const int BaseTextAppearanceAppCompatWidgetPopupMenuSmall = 2131492913;

			/// <summary>
			/// Widget_Switch (offset 50) sorts before Widget_TextView_SpinnerItem (offset 51)
			/// because "S" comes before "T". A spinner-related name can therefore sit away from the
			/// other Spinner entries.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_Switch")]
			public const int BaseTextAppearanceAppCompatWidgetSwitch = 2131492914;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem")]
			public const int BaseTextAppearanceAppCompatWidgetTextViewSpinnerItem = 2131492915;

			/// <summary>
			/// Here "Widget" comes before "AppCompat" in the Java name, the reverse of the
			/// Base_TextAppearance_AppCompat_Widget entries above. The C# names keep that word
			/// order, so the two sets are distinct members. Offset 52 gives 2131492916.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item")]
			public const int BaseTextAppearanceWidgetAppCompatExpandedMenuItem = 2131492916;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle")]
			public const int BaseTextAppearanceWidgetAppCompatToolbarSubtitle = 2131492917;

			[global::Android.Runtime.RegisterAttribute ("Base_TextAppearance_Widget_AppCompat_Toolbar_Title")]
			public const int BaseTextAppearanceWidgetAppCompatToolbarTitle = 2131492918;

			/// <summary>
			/// The Base_Theme_AppCompat family starts at offset 55 (2131492919). It follows
			/// TextAppearance because "Te" sorts before "Th". It runs through offset 68, 14 entries
			/// in all.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat")]
			public const int BaseThemeAppCompat = 2131492919;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_CompactMenu")]
			public const int BaseThemeAppCompatCompactMenu = 2131492920;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Dialog")]
			public const int BaseThemeAppCompatDialog = 2131492921;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Dialog_Alert")]
			public const int BaseThemeAppCompatDialogAlert = 2131492922;

			/// <summary>
			/// Dialog_FixedSize and Dialog_MinWidth precede DialogWhenLarge at offset 61, even
			/// though 'W' has a lower character code than '_'. The list behaves as if an underscore
			/// sorts before any letter.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Dialog_FixedSize")]
			public const int BaseThemeAppCompatDialogFixedSize = 2131492923;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Dialog_MinWidth")]
			public const int BaseThemeAppCompatDialogMinWidth = 2131492924;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_DialogWhenLarge")]
			public const int BaseThemeAppCompatDialogWhenLarge = 2131492925;

			/// <summary>
			/// The Light variants take offsets 62 to 68 (2131492926 to 2131492932). They repeat the
			/// Dialog sub-ordering rule seen just above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light")]
			public const int BaseThemeAppCompatLight = 2131492926;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light_DarkActionBar")]
			public const int BaseThemeAppCompatLightDarkActionBar = 2131492927;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light_Dialog")]
			public const int BaseThemeAppCompatLightDialog = 2131492928;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light_Dialog_Alert")]
			public const int BaseThemeAppCompatLightDialogAlert = 2131492929;

			/// <summary>
			/// FixedSize appears in this Base family in both its dark and Light forms. The
			/// unprefixed Theme_AppCompat family at offset 208 has the same count of 14 entries but
			/// lists NoActionBar variants in place of these FixedSize ones.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light_Dialog_FixedSize")]
			public const int BaseThemeAppCompatLightDialogFixedSize = 2131492930;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light_Dialog_MinWidth")]
			public const int BaseThemeAppCompatLightDialogMinWidth = 2131492931;

			[global::Android.Runtime.RegisterAttribute ("Base_Theme_AppCompat_Light_DialogWhenLarge")]
			public const int BaseThemeAppCompatLightDialogWhenLarge = 2131492932;

			/// <summary>
			/// Every Base_Theme_ name comes before Base_ThemeOverlay_, by the same underscore-first
			/// rule. This block takes offsets 69 to 73 (2131492933 to 2131492937).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_ThemeOverlay_AppCompat")]
			public const int BaseThemeOverlayAppCompat = 2131492933;

			[global::Android.Runtime.RegisterAttribute ("Base_ThemeOverlay_AppCompat_ActionBar")]
			public const int BaseThemeOverlayAppCompatActionBar = 2131492934;

			[global::Android.Runtime.RegisterAttribute ("Base_ThemeOverlay_AppCompat_Dark")]
			public const int BaseThemeOverlayAppCompatDark = 2131492935;

			/// <summary>
			/// Base_ThemeOverlay_AppCompat_Dark_ActionBar is offset 72, which gives 2131492936. Its
			/// unprefixed twin is exactly 153 places later, at 2131493089, because both
			/// ThemeOverlay families list the same five names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_ThemeOverlay_AppCompat_Dark_ActionBar")]
			public const int BaseThemeOverlayAppCompatDarkActionBar = 2131492936;

			[global::Android.Runtime.RegisterAttribute ("Base_ThemeOverlay_AppCompat_Light")]
			public const int BaseThemeOverlayAppCompatLight = 2131492937;

			/// <summary>
			/// Base_V7 starts at offset 74 (2131492938). It sorts after ThemeOverlay ("T" before
			/// "V") and before Widget ("V" before "W"). The V11, V12, V21, V22 and V23 names are
			/// not placed beside it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V7_Theme_AppCompat")]
			public const int BaseV7ThemeAppCompat = 2131492938;

			[global::Android.Runtime.RegisterAttribute ("Base_V7_Theme_AppCompat_Dialog")]
			public const int BaseV7ThemeAppCompatDialog = 2131492939;

			[global::Android.Runtime.RegisterAttribute ("Base_V7_Theme_AppCompat_Light")]
			public const int BaseV7ThemeAppCompatLight = 2131492940;

			[global::Android.Runtime.RegisterAttribute ("Base_V7_Theme_AppCompat_Light_Dialog")]
			public const int BaseV7ThemeAppCompatLightDialog = 2131492941;

			/// <summary>
			/// Offsets 78 and 79 hold the two Base_V7_Widget names. The same two widget names come
			/// back under Base_V12 at offsets 306 and 307, a distance of 228.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V7_Widget_AppCompat_AutoCompleteTextView")]
			public const int BaseV7WidgetAppCompatAutoCompleteTextView = 2131492942;

			[global::Android.Runtime.RegisterAttribute ("Base_V7_Widget_AppCompat_EditText")]
			public const int BaseV7WidgetAppCompatEditText = 2131492943;

			/// <summary>
			/// Base_Widget_AppCompat starts at offset 80 (2131492944). The ActionBar variants come
			/// first, and the bare ActionBar precedes _Solid, _TabBar, _TabText and _TabView.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionBar")]
			public const int BaseWidgetAppCompatActionBar = 2131492944;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionBar_Solid")]
			public const int BaseWidgetAppCompatActionBarSolid = 2131492945;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionBar_TabBar")]
			public const int BaseWidgetAppCompatActionBarTabBar = 2131492946;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionBar_TabText")]
			public const int BaseWidgetAppCompatActionBarTabText = 2131492947;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionBar_TabView")]
			public const int BaseWidgetAppCompatActionBarTabView = 2131492948;

			/// <summary>
			/// ActionButton sorts after every ActionBar_ entry because "ActionBu" comes after
			/// "ActionBa". Offset 83 gives 2131492947 + 2 = 2131492949.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionButton")]
			public const int BaseWidgetAppCompatActionButton = 2131492949;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionButton_CloseMode")]
			public const int BaseWidgetAppCompatActionButtonCloseMode = 2131492950;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionButton_Overflow")]
			public const int BaseWidgetAppCompatActionButtonOverflow = 2131492951;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActionMode")]
			public const int BaseWidgetAppCompatActionMode = 2131492952;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ActivityChooserView")]
			public const int BaseWidgetAppCompatActivityChooserView = 2131492953;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_AutoCompleteTextView")]
			public const int BaseWidgetAppCompatAutoCompleteTextView = 2131492954;

			/// <summary>
			/// Button is offset 91 (2131492955). Its underscore continuations fill offsets 92 to
			/// 96, and the ButtonBar entries follow at 97.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Button")]
			public const int BaseWidgetAppCompatButton = 2131492955;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Button_Borderless")]
			public const int BaseWidgetAppCompatButtonBorderless = 2131492956;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Button_Borderless_Colored")]
			public const int BaseWidgetAppCompatButtonBorderlessColored = 2131492957;

			/// <summary>
			/// Dropping underscores still leaves BaseWidgetAppCompatButtonButtonBarAlertDialog
			/// (offset 94) distinct from BaseWidgetAppCompatButtonBarAlertDialog (offset 98),
			/// because "Button" appears twice in the first. Any new name must keep its collapsed C#
			/// form unique in the same way.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Button_ButtonBar_AlertDialog")]
			public const int BaseWidgetAppCompatButtonButtonBarAlertDialog = 2131492958;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Button_Colored")]
			public const int BaseWidgetAppCompatButtonColored = 2131492959;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Button_Small")]
			public const int BaseWidgetAppCompatButtonSmall = 2131492960;

			/// <summary>
			/// ButtonBar is offset 97, which gives 2131492961. It is placed after Button_Small
			/// because underscore continuations of "Button" come first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ButtonBar")]
			public const int BaseWidgetAppCompatButtonBar = 2131492961;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ButtonBar_AlertDialog")]
			public const int BaseWidgetAppCompatButtonBarAlertDialog = 2131492962;

			/// <summary>
			/// The three CompoundButton entries take offsets 99 to 101. They follow the Button
			/// entries because "Bu" sorts before "Co".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_CompoundButton_CheckBox")]
			public const int BaseWidgetAppCompatCompoundButtonCheckBox = 2131492963;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_CompoundButton_RadioButton")]
			public const int BaseWidgetAppCompatCompoundButtonRadioButton = 2131492964;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_CompoundButton_Switch")]
			public const int BaseWidgetAppCompatCompoundButtonSwitch = 2131492965;

			/// <summary>
			/// DrawerArrowToggle is offset 102, and DrawerArrowToggle_Common is offset 103. The
			/// bare name again leads its continuation.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_DrawerArrowToggle")]
			public const int BaseWidgetAppCompatDrawerArrowToggle = 2131492966;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_DrawerArrowToggle_Common")]
			public const int BaseWidgetAppCompatDrawerArrowToggleCommon = 2131492967;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_DropDownItem_Spinner")]
			public const int BaseWidgetAppCompatDropDownItemSpinner = 2131492968;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_EditText")]
			public const int BaseWidgetAppCompatEditText = 2131492969;

			/// <summary>
			/// The Base Light widget names run from offset 106 (2131492970) to 113. That is 8
			/// entries, against 22 in the unprefixed Widget_AppCompat_Light block starting at
			/// offset 252.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_ActionBar")]
			public const int BaseWidgetAppCompatLightActionBar = 2131492970;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_ActionBar_Solid")]
			public const int BaseWidgetAppCompatLightActionBarSolid = 2131492971;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_ActionBar_TabBar")]
			public const int BaseWidgetAppCompatLightActionBarTabBar = 2131492972;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_ActionBar_TabText")]
			public const int BaseWidgetAppCompatLightActionBarTabText = 2131492973;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse")]
			public const int BaseWidgetAppCompatLightActionBarTabTextInverse = 2131492974;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_ActionBar_TabView")]
			public const int BaseWidgetAppCompatLightActionBarTabView = 2131492975;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_PopupMenu")]
			public const int BaseWidgetAppCompatLightPopupMenu = 2131492976;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Light_PopupMenu_Overflow")]
			public const int BaseWidgetAppCompatLightPopupMenuOverflow = 2131492977;

			/// <summary>
			/// ListPopupWindow is offset 114 (2131492978). It follows Light_PopupMenu_Overflow
			/// because "Lig" sorts before "Lis", and it precedes ListView by "P" before "V".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ListPopupWindow")]
			public const int BaseWidgetAppCompatListPopupWindow = 2131492978;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ListView")]
			public const int BaseWidgetAppCompatListView = 2131492979;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ListView_DropDown")]
			public const int BaseWidgetAppCompatListViewDropDown = 2131492980;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ListView_Menu")]
			public const int BaseWidgetAppCompatListViewMenu = 2131492981;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_PopupMenu")]
			public const int BaseWidgetAppCompatPopupMenu = 2131492982;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_PopupMenu_Overflow")]
			public const int BaseWidgetAppCompatPopupMenuOverflow = 2131492983;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_PopupWindow")]
			public const int BaseWidgetAppCompatPopupWindow = 2131492984;

			/// <summary>
			/// ProgressBar and ProgressBar_Horizontal take offsets 121 and 122, which gives
			/// 2131492985 and 2131492986.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ProgressBar")]
			public const int BaseWidgetAppCompatProgressBar = 2131492985;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_ProgressBar_Horizontal")]
			public const int BaseWidgetAppCompatProgressBarHorizontal = 2131492986;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_RatingBar")]
			public const int BaseWidgetAppCompatRatingBar = 2131492987;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_SearchView")]
			public const int BaseWidgetAppCompatSearchView = 2131492988;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_SearchView_ActionBar")]
			public const int BaseWidgetAppCompatSearchViewActionBar = 2131492989;

			/// <summary>
			/// Spinner and Spinner_Underlined sit at offsets 126 and 127. The TextView_SpinnerItem
			/// entry at 128 sorts under "T" instead.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Spinner")]
			public const int BaseWidgetAppCompatSpinner = 2131492990;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Spinner_Underlined")]
			public const int BaseWidgetAppCompatSpinnerUnderlined = 2131492991;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_TextView_SpinnerItem")]
			public const int BaseWidgetAppCompatTextViewSpinnerItem = 2131492992;

			/// <summary>
			/// Toolbar and Toolbar_Button_Navigation are offsets 129 and 130. They close the
			/// AppCompat part of the Base_Widget names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Toolbar")]
			public const int BaseWidgetAppCompatToolbar = 2131492993;

			[global::Android.Runtime.RegisterAttribute ("Base_Widget_AppCompat_Toolbar_Button_Navigation")]
			public const int BaseWidgetAppCompatToolbarButtonNavigation = 2131492994;

			/// <summary>
			/// Offset 131 (2131492995) is the last entry of the main Base block. Its unprefixed
			/// twin, Widget_Design_TabLayout, sits at offset 300, which gives 2131493164.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_Widget_Design_TabLayout")]
			public const int BaseWidgetDesignTabLayout = 2131492995;

			/// <summary>
			/// Platform_ names start at offset 132 (2131492996) and cover six entries, ending at
			/// offset 137. Platform_V11 and Platform_V14 appear separately near the end.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Platform_AppCompat")]
			public const int PlatformAppCompat = 2131492996;

			[global::Android.Runtime.RegisterAttribute ("Platform_AppCompat_Light")]
			public const int PlatformAppCompatLight = 2131492997;

			[global::Android.Runtime.RegisterAttribute ("Platform_ThemeOverlay_AppCompat")]
			public const int PlatformThemeOverlayAppCompat = 2131492998;

			/// <summary>
			/// Platform_ThemeOverlay_AppCompat_Dark is offset 135, which gives 2131492999. It is
			/// followed by the Light overlay and then the single Platform widget entry.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Platform_ThemeOverlay_AppCompat_Dark")]
			public const int PlatformThemeOverlayAppCompatDark = 2131492999;

			[global::Android.Runtime.RegisterAttribute ("Platform_ThemeOverlay_AppCompat_Light")]
			public const int PlatformThemeOverlayAppCompatLight = 2131493000;

			[global::Android.Runtime.RegisterAttribute ("Platform_Widget_AppCompat_Spinner")]
			public const int PlatformWidgetAppCompatSpinner = 2131493001;

			/// <summary>
			/// RtlOverlay names start at offset 138 (2131493002) and run for 13 entries, to offset
			/// 150. They sort after Platform because "P" comes before "R".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_DialogWindowTitle_AppCompat")]
			public const int RtlOverlayDialogWindowTitleAppCompat = 2131493002;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_ActionBar_TitleItem")]
			public const int RtlOverlayWidgetAppCompatActionBarTitleItem = 2131493003;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_ActionButton_Overflow")]
			public const int RtlOverlayWidgetAppCompatActionButtonOverflow = 2131493004;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_DialogTitle_Icon")]
			public const int RtlOverlayWidgetAppCompatDialogTitleIcon = 2131493005;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_PopupMenuItem")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItem = 2131493006;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemInternalGroup = 2131493007;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_PopupMenuItem_Text")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemText = 2131493008;

			/// <summary>
			/// Search_DropDown is followed by its _Icon1, _Icon2, _Query and _Text continuations
			/// (offsets 147 to 150 for the continuations after offset 146). SearchView_MagIcon
			/// comes after all of them because the underscore after "Search" sorts before "V".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_Search_DropDown")]
			public const int RtlOverlayWidgetAppCompatSearchDropDown = 2131493009;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownIcon1 = 2131493010;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownIcon2 = 2131493011;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_Search_DropDown_Query")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownQuery = 2131493012;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_Search_DropDown_Text")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownText = 2131493013;

			[global::Android.Runtime.RegisterAttribute ("RtlOverlay_Widget_AppCompat_SearchView_MagIcon")]
			public const int RtlOverlayWidgetAppCompatSearchViewMagIcon = 2131493014;

			/// <summary>
			/// The unprefixed TextAppearance_AppCompat family starts at offset 151 (2131493015).
			/// Its first entries line up with the Base family at a distance of 140 until offset
			/// 164, where extra names begin.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat")]
			public const int TextAppearanceAppCompat = 2131493015;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Body1")]
			public const int TextAppearanceAppCompatBody1 = 2131493016;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Body2")]
			public const int TextAppearanceAppCompatBody2 = 2131493017;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Button")]
			public const int TextAppearanceAppCompatButton = 2131493018;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Caption")]
			public const int TextAppearanceAppCompatCaption = 2131493019;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Display1")]
			public const int TextAppearanceAppCompatDisplay1 = 2131493020;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Display2")]
			public const int TextAppearanceAppCompatDisplay2 = 2131493021;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Display3")]
			public const int TextAppearanceAppCompatDisplay3 = 2131493022;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Display4")]
			public const int TextAppearanceAppCompatDisplay4 = 2131493023;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Headline")]
			public const int TextAppearanceAppCompatHeadline = 2131493024;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Inverse")]
			public const int TextAppearanceAppCompatInverse = 2131493025;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Large")]
			public const int TextAppearanceAppCompatLarge = 2131493026;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Large_Inverse")]
			public const int TextAppearanceAppCompatLargeInverse = 2131493027;

			/// <summary>
			/// These two Light_SearchResult names exist only in the unprefixed family, at offsets
			/// 164 and 165. They push every later entry in this family two places further from its
			/// Base twin.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Light_SearchResult_Subtitle")]
			public const int TextAppearanceAppCompatLightSearchResultSubtitle = 2131493028;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Light_SearchResult_Title")]
			public const int TextAppearanceAppCompatLightSearchResultTitle = 2131493029;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Light_Widget_PopupMenu_Large")]
			public const int TextAppearanceAppCompatLightWidgetPopupMenuLarge = 2131493030;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Light_Widget_PopupMenu_Small")]
			public const int TextAppearanceAppCompatLightWidgetPopupMenuSmall = 2131493031;

			/// <summary>
			/// Medium is offset 168, which gives 2131493032. Compared with Base Medium at
			/// 2131492890 the gap is 142, the worked case showing that the shift from the inserted
			/// Light_SearchResult entries has taken effect.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Medium")]
			public const int TextAppearanceAppCompatMedium = 2131493032;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Medium_Inverse")]
			public const int TextAppearanceAppCompatMediumInverse = 2131493033;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Menu")]
			public const int TextAppearanceAppCompatMenu = 2131493034;

			/// <summary>
			/// Subtitle precedes Title because "S" comes before "T". There is no bare
			/// TextAppearance_AppCompat_SearchResult member, so this family starts its SearchResult
			/// run with the continuations.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_SearchResult_Subtitle")]
			public const int TextAppearanceAppCompatSearchResultSubtitle = 2131493035;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_SearchResult_Title")]
			public const int TextAppearanceAppCompatSearchResultTitle = 2131493036;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Small")]
			public const int TextAppearanceAppCompatSmall = 2131493037;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Small_Inverse")]
			public const int TextAppearanceAppCompatSmallInverse = 2131493038;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Subhead")]
			public const int TextAppearanceAppCompatSubhead = 2131493039;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Subhead_Inverse")]
			public const int TextAppearanceAppCompatSubheadInverse = 2131493040;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Title")]
			public const int TextAppearanceAppCompatTitle = 2131493041;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Title_Inverse")]
			public const int TextAppearanceAppCompatTitleInverse = 2131493042;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionBar_Menu")]
			public const int TextAppearanceAppCompatWidgetActionBarMenu = 2131493043;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionBar_Subtitle")]
			public const int TextAppearanceAppCompatWidgetActionBarSubtitle = 2131493044;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionBarSubtitleInverse = 2131493045;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionBar_Title")]
			public const int TextAppearanceAppCompatWidgetActionBarTitle = 2131493046;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionBarTitleInverse = 2131493047;

			/// <summary>
			/// ActionMode_Subtitle_Inverse (offset 184) and ActionMode_Title_Inverse (offset 186)
			/// have no Base counterpart. Each follows its plain form directly.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionMode_Subtitle")]
			public const int TextAppearanceAppCompatWidgetActionModeSubtitle = 2131493048;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionModeSubtitleInverse = 2131493049;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionMode_Title")]
			public const int TextAppearanceAppCompatWidgetActionModeTitle = 2131493050;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionModeTitleInverse = 2131493051;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_Button")]
			public const int TextAppearanceAppCompatWidgetButton = 2131493052;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_Button_Inverse")]
			public const int TextAppearanceAppCompatWidgetButtonInverse = 2131493053;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_DropDownItem")]
			public const int TextAppearanceAppCompatWidgetDropDownItem = 2131493054;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_PopupMenu_Large")]
			public const int TextAppearanceAppCompatWidgetPopupMenuLarge = 2131493055;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_PopupMenu_Small")]
			public const int TextAppearanceAppCompatWidgetPopupMenuSmall = 2131493056;

			/// <summary>
			/// Widget_Switch is offset 193 (2131493057). It mirrors the Base entry at offset 50, a
			/// distance of 143 by this point.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_Switch")]
			public const int TextAppearanceAppCompatWidgetSwitch = 2131493057;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_AppCompat_Widget_TextView_SpinnerItem")]
			public const int TextAppearanceAppCompatWidgetTextViewSpinnerItem = 2131493058;

			/// <summary>
			/// TextAppearance_Design starts at offset 195 (2131493059). Its five entries run to
			/// offset 199, and Design sorts after every AppCompat name because "A" comes before
			/// "D".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Design_CollapsingToolbar_Expanded")]
			public const int TextAppearanceDesignCollapsingToolbarExpanded = 2131493059;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Design_Error")]
			public const int TextAppearanceDesignError = 2131493060;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Design_Hint")]
			public const int TextAppearanceDesignHint = 2131493061;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Design_Snackbar_Message")]
			public const int TextAppearanceDesignSnackbarMessage = 2131493062;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Design_Tab")]
			public const int TextAppearanceDesignTab = 2131493063;

			/// <summary>
			/// StatusBar_EventContent is offset 200 (2131493064). It comes ahead of _Info, _Line2,
			/// _Time and _Title, and _Time precedes _Title because 'm' sorts before 't'.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_StatusBar_EventContent")]
			public const int TextAppearanceStatusBarEventContent = 2131493064;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_StatusBar_EventContent_Info")]
			public const int TextAppearanceStatusBarEventContentInfo = 2131493065;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_StatusBar_EventContent_Line2")]
			public const int TextAppearanceStatusBarEventContentLine2 = 2131493066;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_StatusBar_EventContent_Time")]
			public const int TextAppearanceStatusBarEventContentTime = 2131493067;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_StatusBar_EventContent_Title")]
			public const int TextAppearanceStatusBarEventContentTitle = 2131493068;

			/// <summary>
			/// The Widget_AppCompat text appearances take offsets 205 to 207. They use the same
			/// reversed word order as the Base version at offsets 52 to 54.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Widget_AppCompat_ExpandedMenu_Item")]
			public const int TextAppearanceWidgetAppCompatExpandedMenuItem = 2131493069;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Widget_AppCompat_Toolbar_Subtitle")]
			public const int TextAppearanceWidgetAppCompatToolbarSubtitle = 2131493070;

			[global::Android.Runtime.RegisterAttribute ("TextAppearance_Widget_AppCompat_Toolbar_Title")]
			public const int TextAppearanceWidgetAppCompatToolbarTitle = 2131493071;

			/// <summary>
			/// The unprefixed Theme_AppCompat family starts at offset 208 (2131493072). It runs for
			/// 14 entries, to offset 221, one offset before the ThemeOverlay block begins at 222.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat")]
			public const int ThemeAppCompat = 2131493072;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_CompactMenu")]
			public const int ThemeAppCompatCompactMenu = 2131493073;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Dialog")]
			public const int ThemeAppCompatDialog = 2131493074;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Dialog_Alert")]
			public const int ThemeAppCompatDialogAlert = 2131493075;

			/// <summary>
			/// Dialog_MinWidth directly follows Dialog_Alert here, because this family has no
			/// Dialog_FixedSize. Offset 212 gives 2131493076.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Dialog_MinWidth")]
			public const int ThemeAppCompatDialogMinWidth = 2131493076;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_DialogWhenLarge")]
			public const int ThemeAppCompatDialogWhenLarge = 2131493077;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light")]
			public const int ThemeAppCompatLight = 2131493078;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light_DarkActionBar")]
			public const int ThemeAppCompatLightDarkActionBar = 2131493079;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light_Dialog")]
			public const int ThemeAppCompatLightDialog = 2131493080;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light_Dialog_Alert")]
			public const int ThemeAppCompatLightDialogAlert = 2131493081;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light_Dialog_MinWidth")]
			public const int ThemeAppCompatLightDialogMinWidth = 2131493082;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light_DialogWhenLarge")]
			public const int ThemeAppCompatLightDialogWhenLarge = 2131493083;

			/// <summary>
			/// Light_NoActionBar comes after Light_DialogWhenLarge, and the plain NoActionBar at
			/// offset 221 comes after every Light name because "L" sorts before "N".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_Light_NoActionBar")]
			public const int ThemeAppCompatLightNoActionBar = 2131493084;

			[global::Android.Runtime.RegisterAttribute ("Theme_AppCompat_NoActionBar")]
			public const int ThemeAppCompatNoActionBar = 2131493085;

			/// <summary>
			/// ThemeOverlay starts at offset 222 (2131493086). It lists the same five names as the
			/// Base_ThemeOverlay entries at offsets 69 to 73, so each pair is exactly 153 apart.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ThemeOverlay_AppCompat")]
			public const int ThemeOverlayAppCompat = 2131493086;

			[global::Android.Runtime.RegisterAttribute ("ThemeOverlay_AppCompat_ActionBar")]
			public const int ThemeOverlayAppCompatActionBar = 2131493087;

			[global::Android.Runtime.RegisterAttribute ("ThemeOverlay_AppCompat_Dark")]
			public const int ThemeOverlayAppCompatDark = 2131493088;

			[global::Android.Runtime.RegisterAttribute ("ThemeOverlay_AppCompat_Dark_ActionBar")]
			public const int ThemeOverlayAppCompatDarkActionBar = 2131493089;

			[global::Android.Runtime.RegisterAttribute ("ThemeOverlay_AppCompat_Light")]
			public const int ThemeOverlayAppCompatLight = 2131493090;

			/// <summary>
			/// Widget_AppCompat starts at offset 227 (2131493091). Its ActionBar names are ordered
			/// the same way as in the Base widget block.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionBar")]
			public const int WidgetAppCompatActionBar = 2131493091;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionBar_Solid")]
			public const int WidgetAppCompatActionBarSolid = 2131493092;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionBar_TabBar")]
			public const int WidgetAppCompatActionBarTabBar = 2131493093;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionBar_TabText")]
			public const int WidgetAppCompatActionBarTabText = 2131493094;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionBar_TabView")]
			public const int WidgetAppCompatActionBarTabView = 2131493095;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionButton")]
			public const int WidgetAppCompatActionButton = 2131493096;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionButton_CloseMode")]
			public const int WidgetAppCompatActionButtonCloseMode = 2131493097;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionButton_Overflow")]
			public const int WidgetAppCompatActionButtonOverflow = 2131493098;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActionMode")]
			public const int WidgetAppCompatActionMode = 2131493099;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ActivityChooserView")]
			public const int WidgetAppCompatActivityChooserView = 2131493100;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_AutoCompleteTextView")]
			public const int WidgetAppCompatAutoCompleteTextView = 2131493101;

			/// <summary>
			/// Button is offset 238 (2131493102), which is 147 after Base Button at offset 91. That
			/// gap differs from the ones in the text-appearance and overlay families.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Button")]
			public const int WidgetAppCompatButton = 2131493102;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Button_Borderless")]
			public const int WidgetAppCompatButtonBorderless = 2131493103;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Button_Borderless_Colored")]
			public const int WidgetAppCompatButtonBorderlessColored = 2131493104;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Button_ButtonBar_AlertDialog")]
			public const int WidgetAppCompatButtonButtonBarAlertDialog = 2131493105;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Button_Colored")]
			public const int WidgetAppCompatButtonColored = 2131493106;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Button_Small")]
			public const int WidgetAppCompatButtonSmall = 2131493107;

			/// <summary>
			/// ButtonBar, at offset 242, again follows every Button_ continuation.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ButtonBar")]
			public const int WidgetAppCompatButtonBar = 2131493108;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ButtonBar_AlertDialog")]
			public const int WidgetAppCompatButtonBarAlertDialog = 2131493109;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_CompoundButton_CheckBox")]
			public const int WidgetAppCompatCompoundButtonCheckBox = 2131493110;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_CompoundButton_RadioButton")]
			public const int WidgetAppCompatCompoundButtonRadioButton = 2131493111;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_CompoundButton_Switch")]
			public const int WidgetAppCompatCompoundButtonSwitch = 2131493112;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_DrawerArrowToggle")]
			public const int WidgetAppCompatDrawerArrowToggle = 2131493113;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_DropDownItem_Spinner")]
			public const int WidgetAppCompatDropDownItemSpinner = 2131493114;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_EditText")]
			public const int WidgetAppCompatEditText = 2131493115;

			/// <summary>
			/// The Light widget block runs from offset 252 (2131493116) to 273. It adds several
			/// _Inverse variants, such as Solid_Inverse and TabBar_Inverse, that the Base Light
			/// block lacks.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar")]
			public const int WidgetAppCompatLightActionBar = 2131493116;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_Solid")]
			public const int WidgetAppCompatLightActionBarSolid = 2131493117;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_Solid_Inverse")]
			public const int WidgetAppCompatLightActionBarSolidInverse = 2131493118;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_TabBar")]
			public const int WidgetAppCompatLightActionBarTabBar = 2131493119;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_TabBar_Inverse")]
			public const int WidgetAppCompatLightActionBarTabBarInverse = 2131493120;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_TabText")]
			public const int WidgetAppCompatLightActionBarTabText = 2131493121;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_TabText_Inverse")]
			public const int WidgetAppCompatLightActionBarTabTextInverse = 2131493122;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_TabView")]
			public const int WidgetAppCompatLightActionBarTabView = 2131493123;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionBar_TabView_Inverse")]
			public const int WidgetAppCompatLightActionBarTabViewInverse = 2131493124;

			/// <summary>
			/// Light_ActionButton (offset 261) follows Light_ActionBar_TabView_Inverse because
			/// "ActionBu" sorts after "ActionBa". Its _CloseMode and _Overflow continuations come
			/// next.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionButton")]
			public const int WidgetAppCompatLightActionButton = 2131493125;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionButton_CloseMode")]
			public const int WidgetAppCompatLightActionButtonCloseMode = 2131493126;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionButton_Overflow")]
			public const int WidgetAppCompatLightActionButtonOverflow = 2131493127;

			/// <summary>
			/// ActionMode_Inverse is the only Light ActionMode name. It sits at offset 264, which
			/// gives 2131493128.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActionMode_Inverse")]
			public const int WidgetAppCompatLightActionModeInverse = 2131493128;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ActivityChooserView")]
			public const int WidgetAppCompatLightActivityChooserView = 2131493129;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_AutoCompleteTextView")]
			public const int WidgetAppCompatLightAutoCompleteTextView = 2131493130;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_DropDownItem_Spinner")]
			public const int WidgetAppCompatLightDropDownItemSpinner = 2131493131;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ListPopupWindow")]
			public const int WidgetAppCompatLightListPopupWindow = 2131493132;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_ListView_DropDown")]
			public const int WidgetAppCompatLightListViewDropDown = 2131493133;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_PopupMenu")]
			public const int WidgetAppCompatLightPopupMenu = 2131493134;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_PopupMenu_Overflow")]
			public const int WidgetAppCompatLightPopupMenuOverflow = 2131493135;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_SearchView")]
			public const int WidgetAppCompatLightSearchView = 2131493136;

			/// <summary>
			/// Light_Spinner_DropDown_ActionBar at offset 273 (2131493137) closes the Light block.
			/// ListPopupWindow follows at 274.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Light_Spinner_DropDown_ActionBar")]
			public const int WidgetAppCompatLightSpinnerDropDownActionBar = 2131493137;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ListPopupWindow")]
			public const int WidgetAppCompatListPopupWindow = 2131493138;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ListView")]
			public const int WidgetAppCompatListView = 2131493139;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ListView_DropDown")]
			public const int WidgetAppCompatListViewDropDown = 2131493140;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ListView_Menu")]
			public const int WidgetAppCompatListViewMenu = 2131493141;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_PopupMenu")]
			public const int WidgetAppCompatPopupMenu = 2131493142;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_PopupMenu_Overflow")]
			public const int WidgetAppCompatPopupMenuOverflow = 2131493143;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_PopupWindow")]
			public const int WidgetAppCompatPopupWindow = 2131493144;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ProgressBar")]
			public const int WidgetAppCompatProgressBar = 2131493145;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_ProgressBar_Horizontal")]
			public const int WidgetAppCompatProgressBarHorizontal = 2131493146;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_RatingBar")]
			public const int WidgetAppCompatRatingBar = 2131493147;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_SearchView")]
			public const int WidgetAppCompatSearchView = 2131493148;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_SearchView_ActionBar")]
			public const int WidgetAppCompatSearchViewActionBar = 2131493149;

			/// <summary>
			/// The four Spinner entries take offsets 282 to 285. _DropDown and its _ActionBar
			/// continuation precede _Underlined because "D" sorts before "U".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Spinner")]
			public const int WidgetAppCompatSpinner = 2131493150;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Spinner_DropDown")]
			public const int WidgetAppCompatSpinnerDropDown = 2131493151;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Spinner_DropDown_ActionBar")]
			public const int WidgetAppCompatSpinnerDropDownActionBar = 2131493152;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Spinner_Underlined")]
			public const int WidgetAppCompatSpinnerUnderlined = 2131493153;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_TextView_SpinnerItem")]
			public const int WidgetAppCompatTextViewSpinnerItem = 2131493154;

			/// <summary>
			/// Toolbar and Toolbar_Button_Navigation are offsets 291 and 292. They end the
			/// AppCompat widget names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Toolbar")]
			public const int WidgetAppCompatToolbar = 2131493155;

			[global::Android.Runtime.RegisterAttribute ("Widget_AppCompat_Toolbar_Button_Navigation")]
			public const int WidgetAppCompatToolbarButtonNavigation = 2131493156;

			/// <summary>
			/// Widget_Design starts at offset 293 (2131493157). Its nine entries run to offset 301
			/// (2131493165), the last name that follows this list's name ordering.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_Design_AppBarLayout")]
			public const int WidgetDesignAppBarLayout = 2131493157;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_CollapsingToolbar")]
			public const int WidgetDesignCollapsingToolbar = 2131493158;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_CoordinatorLayout")]
			public const int WidgetDesignCoordinatorLayout = 2131493159;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_FloatingActionButton")]
			public const int WidgetDesignFloatingActionButton = 2131493160;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_NavigationView")]
			public const int WidgetDesignNavigationView = 2131493161;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_ScrimInsetsFrameLayout")]
			public const int WidgetDesignScrimInsetsFrameLayout = 2131493162;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_Snackbar")]
			public const int WidgetDesignSnackbar = 2131493163;

			/// <summary>
			/// Widget_Design_TabLayout at offset 300 has a Base counterpart at offset 131. The two
			/// are 169 apart.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Widget_Design_TabLayout")]
			public const int WidgetDesignTabLayout = 2131493164;

			[global::Android.Runtime.RegisterAttribute ("Widget_Design_TextInputLayout")]
			public const int WidgetDesignTextInputLayout = 2131493165;

			/// <summary>
			/// From offset 302 (2131493166) on, the name ordering used above no longer holds.
			/// Base_V11 names would otherwise sit next to Base_V7 near offset 74. Code that looks
			/// members up by assuming the whole list is sorted by name must not rely on it for
			/// these last 16 entries.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V11_Theme_AppCompat_Dialog")]
			public const int BaseV11ThemeAppCompatDialog = 2131493166;

			[global::Android.Runtime.RegisterAttribute ("Base_V11_Theme_AppCompat_Light_Dialog")]
			public const int BaseV11ThemeAppCompatLightDialog = 2131493167;

			/// <summary>
			/// Platform_V11 takes offsets 304 and 305, between the Base_V11 and Base_V12 entries.
			/// The tail is grouped by the version number in the name first and by prefix second.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Platform_V11_AppCompat")]
			public const int PlatformV11AppCompat = 2131493168;

			[global::Android.Runtime.RegisterAttribute ("Platform_V11_AppCompat_Light")]
			public const int PlatformV11AppCompatLight = 2131493169;

			/// <summary>
			/// Base_V12 repeats the two Base_V7 widget names, AutoCompleteTextView and EditText. At
			/// offset 306, 2131493170 is 228 above the Base_V7 value 2131492942.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V12_Widget_AppCompat_AutoCompleteTextView")]
			public const int BaseV12WidgetAppCompatAutoCompleteTextView = 2131493170;

			[global::Android.Runtime.RegisterAttribute ("Base_V12_Widget_AppCompat_EditText")]
			public const int BaseV12WidgetAppCompatEditText = 2131493171;

			/// <summary>
			/// Platform_V14 takes offsets 308 and 309, which gives 2131493172 and 2131493173. It is
			/// the last Platform pair.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Platform_V14_AppCompat")]
			public const int PlatformV14AppCompat = 2131493172;

			[global::Android.Runtime.RegisterAttribute ("Platform_V14_AppCompat_Light")]
			public const int PlatformV14AppCompatLight = 2131493173;

			/// <summary>
			/// The four Base_V21 names (offsets 310 to 313) match the four Base_V7_Theme names
			/// (offsets 74 to 77) one for one, a distance of 236. For example, 2131492938 + 236 =
			/// 2131493174.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V21_Theme_AppCompat")]
			public const int BaseV21ThemeAppCompat = 2131493174;

			[global::Android.Runtime.RegisterAttribute ("Base_V21_Theme_AppCompat_Dialog")]
			public const int BaseV21ThemeAppCompatDialog = 2131493175;

			[global::Android.Runtime.RegisterAttribute ("Base_V21_Theme_AppCompat_Light")]
			public const int BaseV21ThemeAppCompatLight = 2131493176;

			[global::Android.Runtime.RegisterAttribute ("Base_V21_Theme_AppCompat_Light_Dialog")]
			public const int BaseV21ThemeAppCompatLightDialog = 2131493177;

			/// <summary>
			/// Base_V22 lists only Theme_AppCompat and Theme_AppCompat_Light, at offsets 314 and
			/// 315. There are no Dialog variants for this version.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V22_Theme_AppCompat")]
			public const int BaseV22ThemeAppCompat = 2131493178;

			[global::Android.Runtime.RegisterAttribute ("Base_V22_Theme_AppCompat_Light")]
			public const int BaseV22ThemeAppCompatLight = 2131493179;

			/// <summary>
			/// Base_V23 again has only the two theme names, at offsets 316 and 317. This entry is
			/// 2131492864 + 316 = 2131493180.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V23_Theme_AppCompat")]
			public const int BaseV23ThemeAppCompat = 2131493180;

			/// <summary>
			/// This is the last value in the run: 2131492864 + 317 = 2131493181, the 318th
			/// consecutive constant counting from offset 0.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Base_V23_Theme_AppCompat_Light")]
			public const int BaseV23ThemeAppCompatLight = 2131493181;
		}
	}
}
