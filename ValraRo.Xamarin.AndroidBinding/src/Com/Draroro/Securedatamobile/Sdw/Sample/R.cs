using System;
using Android.Runtime;

namespace Com.Draroro.Securedatamobile.Sdw.Sample
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R']"
	public sealed partial class R : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']"
		[global::Android.Runtime.Register ("com/draroro/securedatamobile/sdw/sample/R$attr", DoNotGenerateAcw=true)]
		public sealed partial class Attr : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarDivider']"
			[Register ("actionBarDivider")]
			public const int ActionBarDivider = (int) 2130772123;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarItemBackground']"
			[Register ("actionBarItemBackground")]
			public const int ActionBarItemBackground = (int) 2130772124;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarPopupTheme']"
			[Register ("actionBarPopupTheme")]
			public const int ActionBarPopupTheme = (int) 2130772117;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarSize']"
			[Register ("actionBarSize")]
			public const int ActionBarSize = (int) 2130772122;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarSplitStyle']"
			[Register ("actionBarSplitStyle")]
			public const int ActionBarSplitStyle = (int) 2130772119;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarStyle']"
			[Register ("actionBarStyle")]
			public const int ActionBarStyle = (int) 2130772118;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarTabBarStyle']"
			[Register ("actionBarTabBarStyle")]
			public const int ActionBarTabBarStyle = (int) 2130772113;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarTabStyle']"
			[Register ("actionBarTabStyle")]
			public const int ActionBarTabStyle = (int) 2130772112;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarTabTextStyle']"
			[Register ("actionBarTabTextStyle")]
			public const int ActionBarTabTextStyle = (int) 2130772114;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarTheme']"
			[Register ("actionBarTheme")]
			public const int ActionBarTheme = (int) 2130772120;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionBarWidgetTheme']"
			[Register ("actionBarWidgetTheme")]
			public const int ActionBarWidgetTheme = (int) 2130772121;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionButtonStyle']"
			[Register ("actionButtonStyle")]
			public const int ActionButtonStyle = (int) 2130772149;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionDropDownStyle']"
			[Register ("actionDropDownStyle")]
			public const int ActionDropDownStyle = (int) 2130772145;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionLayout']"
			[Register ("actionLayout")]
			public const int ActionLayout = (int) 2130772047;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionMenuTextAppearance']"
			[Register ("actionMenuTextAppearance")]
			public const int ActionMenuTextAppearance = (int) 2130772125;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionMenuTextColor']"
			[Register ("actionMenuTextColor")]
			public const int ActionMenuTextColor = (int) 2130772126;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeBackground']"
			[Register ("actionModeBackground")]
			public const int ActionModeBackground = (int) 2130772129;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeCloseButtonStyle']"
			[Register ("actionModeCloseButtonStyle")]
			public const int ActionModeCloseButtonStyle = (int) 2130772128;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeCloseDrawable']"
			[Register ("actionModeCloseDrawable")]
			public const int ActionModeCloseDrawable = (int) 2130772131;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeCopyDrawable']"
			[Register ("actionModeCopyDrawable")]
			public const int ActionModeCopyDrawable = (int) 2130772133;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeCutDrawable']"
			[Register ("actionModeCutDrawable")]
			public const int ActionModeCutDrawable = (int) 2130772132;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeFindDrawable']"
			[Register ("actionModeFindDrawable")]
			public const int ActionModeFindDrawable = (int) 2130772137;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModePasteDrawable']"
			[Register ("actionModePasteDrawable")]
			public const int ActionModePasteDrawable = (int) 2130772134;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModePopupWindowStyle']"
			[Register ("actionModePopupWindowStyle")]
			public const int ActionModePopupWindowStyle = (int) 2130772139;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeSelectAllDrawable']"
			[Register ("actionModeSelectAllDrawable")]
			public const int ActionModeSelectAllDrawable = (int) 2130772135;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeShareDrawable']"
			[Register ("actionModeShareDrawable")]
			public const int ActionModeShareDrawable = (int) 2130772136;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeSplitBackground']"
			[Register ("actionModeSplitBackground")]
			public const int ActionModeSplitBackground = (int) 2130772130;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeStyle']"
			[Register ("actionModeStyle")]
			public const int ActionModeStyle = (int) 2130772127;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionModeWebSearchDrawable']"
			[Register ("actionModeWebSearchDrawable")]
			public const int ActionModeWebSearchDrawable = (int) 2130772138;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionOverflowButtonStyle']"
			[Register ("actionOverflowButtonStyle")]
			public const int ActionOverflowButtonStyle = (int) 2130772115;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionOverflowMenuStyle']"
			[Register ("actionOverflowMenuStyle")]
			public const int ActionOverflowMenuStyle = (int) 2130772116;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionProviderClass']"
			[Register ("actionProviderClass")]
			public const int ActionProviderClass = (int) 2130772049;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='actionViewClass']"
			[Register ("actionViewClass")]
			public const int ActionViewClass = (int) 2130772048;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='activityChooserViewStyle']"
			[Register ("activityChooserViewStyle")]
			public const int ActivityChooserViewStyle = (int) 2130772157;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='alertDialogButtonGroupStyle']"
			[Register ("alertDialogButtonGroupStyle")]
			public const int AlertDialogButtonGroupStyle = (int) 2130772191;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='alertDialogCenterButtons']"
			[Register ("alertDialogCenterButtons")]
			public const int AlertDialogCenterButtons = (int) 2130772192;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='alertDialogStyle']"
			[Register ("alertDialogStyle")]
			public const int AlertDialogStyle = (int) 2130772190;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='alertDialogTheme']"
			[Register ("alertDialogTheme")]
			public const int AlertDialogTheme = (int) 2130772193;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='arrowHeadLength']"
			[Register ("arrowHeadLength")]
			public const int ArrowHeadLength = (int) 2130772035;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='arrowShaftLength']"
			[Register ("arrowShaftLength")]
			public const int ArrowShaftLength = (int) 2130772036;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='autoCompleteTextViewStyle']"
			[Register ("autoCompleteTextViewStyle")]
			public const int AutoCompleteTextViewStyle = (int) 2130772198;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='background']"
			[Register ("background")]
			public const int Background = (int) 2130771980;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='backgroundSplit']"
			[Register ("backgroundSplit")]
			public const int BackgroundSplit = (int) 2130771982;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='backgroundStacked']"
			[Register ("backgroundStacked")]
			public const int BackgroundStacked = (int) 2130771981;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='backgroundTint']"
			[Register ("backgroundTint")]
			public const int BackgroundTint = (int) 2130772226;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='backgroundTintMode']"
			[Register ("backgroundTintMode")]
			public const int BackgroundTintMode = (int) 2130772227;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='barLength']"
			[Register ("barLength")]
			public const int BarLength = (int) 2130772037;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='behavior_overlapTop']"
			[Register ("behavior_overlapTop")]
			public const int BehaviorOverlapTop = (int) 2130772060;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='borderWidth']"
			[Register ("borderWidth")]
			public const int BorderWidth = (int) 2130772042;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='borderlessButtonStyle']"
			[Register ("borderlessButtonStyle")]
			public const int BorderlessButtonStyle = (int) 2130772154;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonBarButtonStyle']"
			[Register ("buttonBarButtonStyle")]
			public const int ButtonBarButtonStyle = (int) 2130772151;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonBarNegativeButtonStyle']"
			[Register ("buttonBarNegativeButtonStyle")]
			public const int ButtonBarNegativeButtonStyle = (int) 2130772196;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonBarNeutralButtonStyle']"
			[Register ("buttonBarNeutralButtonStyle")]
			public const int ButtonBarNeutralButtonStyle = (int) 2130772197;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonBarPositiveButtonStyle']"
			[Register ("buttonBarPositiveButtonStyle")]
			public const int ButtonBarPositiveButtonStyle = (int) 2130772195;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonBarStyle']"
			[Register ("buttonBarStyle")]
			public const int ButtonBarStyle = (int) 2130772150;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonPanelSideLayout']"
			[Register ("buttonPanelSideLayout")]
			public const int ButtonPanelSideLayout = (int) 2130771999;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonStyle']"
			[Register ("buttonStyle")]
			public const int ButtonStyle = (int) 2130772199;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonStyleSmall']"
			[Register ("buttonStyleSmall")]
			public const int ButtonStyleSmall = (int) 2130772200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonTint']"
			[Register ("buttonTint")]
			public const int ButtonTint = (int) 2130772023;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='buttonTintMode']"
			[Register ("buttonTintMode")]
			public const int ButtonTintMode = (int) 2130772024;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='checkboxStyle']"
			[Register ("checkboxStyle")]
			public const int CheckboxStyle = (int) 2130772201;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='checkedTextViewStyle']"
			[Register ("checkedTextViewStyle")]
			public const int CheckedTextViewStyle = (int) 2130772202;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='closeIcon']"
			[Register ("closeIcon")]
			public const int CloseIcon = (int) 2130772065;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='closeItemLayout']"
			[Register ("closeItemLayout")]
			public const int CloseItemLayout = (int) 2130771996;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='collapseContentDescription']"
			[Register ("collapseContentDescription")]
			public const int CollapseContentDescription = (int) 2130772217;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='collapseIcon']"
			[Register ("collapseIcon")]
			public const int CollapseIcon = (int) 2130772216;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='collapsedTitleGravity']"
			[Register ("collapsedTitleGravity")]
			public const int CollapsedTitleGravity = (int) 2130772020;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='collapsedTitleTextAppearance']"
			[Register ("collapsedTitleTextAppearance")]
			public const int CollapsedTitleTextAppearance = (int) 2130772016;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='color']"
			[Register ("color")]
			public const int Color = (int) 2130772031;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorAccent']"
			[Register ("colorAccent")]
			public const int ColorAccent = (int) 2130772183;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorButtonNormal']"
			[Register ("colorButtonNormal")]
			public const int ColorButtonNormal = (int) 2130772187;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorControlActivated']"
			[Register ("colorControlActivated")]
			public const int ColorControlActivated = (int) 2130772185;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorControlHighlight']"
			[Register ("colorControlHighlight")]
			public const int ColorControlHighlight = (int) 2130772186;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorControlNormal']"
			[Register ("colorControlNormal")]
			public const int ColorControlNormal = (int) 2130772184;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorPrimary']"
			[Register ("colorPrimary")]
			public const int ColorPrimary = (int) 2130772181;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorPrimaryDark']"
			[Register ("colorPrimaryDark")]
			public const int ColorPrimaryDark = (int) 2130772182;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='colorSwitchThumbNormal']"
			[Register ("colorSwitchThumbNormal")]
			public const int ColorSwitchThumbNormal = (int) 2130772188;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='commitIcon']"
			[Register ("commitIcon")]
			public const int CommitIcon = (int) 2130772070;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='contentInsetEnd']"
			[Register ("contentInsetEnd")]
			public const int ContentInsetEnd = (int) 2130771991;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='contentInsetLeft']"
			[Register ("contentInsetLeft")]
			public const int ContentInsetLeft = (int) 2130771992;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='contentInsetRight']"
			[Register ("contentInsetRight")]
			public const int ContentInsetRight = (int) 2130771993;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='contentInsetStart']"
			[Register ("contentInsetStart")]
			public const int ContentInsetStart = (int) 2130771990;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='contentScrim']"
			[Register ("contentScrim")]
			public const int ContentScrim = (int) 2130772017;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='controlBackground']"
			[Register ("controlBackground")]
			public const int ControlBackground = (int) 2130772189;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='customNavigationLayout']"
			[Register ("customNavigationLayout")]
			public const int CustomNavigationLayout = (int) 2130771983;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='defaultQueryHint']"
			[Register ("defaultQueryHint")]
			public const int DefaultQueryHint = (int) 2130772064;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dialogPreferredPadding']"
			[Register ("dialogPreferredPadding")]
			public const int DialogPreferredPadding = (int) 2130772143;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dialogTheme']"
			[Register ("dialogTheme")]
			public const int DialogTheme = (int) 2130772142;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='displayOptions']"
			[Register ("displayOptions")]
			public const int DisplayOptions = (int) 2130771973;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='divider']"
			[Register ("divider")]
			public const int Divider = (int) 2130771979;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dividerHorizontal']"
			[Register ("dividerHorizontal")]
			public const int DividerHorizontal = (int) 2130772156;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dividerPadding']"
			[Register ("dividerPadding")]
			public const int DividerPadding = (int) 2130772045;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dividerVertical']"
			[Register ("dividerVertical")]
			public const int DividerVertical = (int) 2130772155;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='drawableSize']"
			[Register ("drawableSize")]
			public const int DrawableSize = (int) 2130772033;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='drawerArrowStyle']"
			[Register ("drawerArrowStyle")]
			public const int DrawerArrowStyle = (int) 2130771968;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dropDownListViewStyle']"
			[Register ("dropDownListViewStyle")]
			public const int DropDownListViewStyle = (int) 2130772173;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='dropdownListPreferredItemHeight']"
			[Register ("dropdownListPreferredItemHeight")]
			public const int DropdownListPreferredItemHeight = (int) 2130772146;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='editTextBackground']"
			[Register ("editTextBackground")]
			public const int EditTextBackground = (int) 2130772163;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='editTextColor']"
			[Register ("editTextColor")]
			public const int EditTextColor = (int) 2130772162;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='editTextStyle']"
			[Register ("editTextStyle")]
			public const int EditTextStyle = (int) 2130772203;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='elevation']"
			[Register ("elevation")]
			public const int Elevation = (int) 2130771994;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='errorEnabled']"
			[Register ("errorEnabled")]
			public const int ErrorEnabled = (int) 2130772099;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='errorTextAppearance']"
			[Register ("errorTextAppearance")]
			public const int ErrorTextAppearance = (int) 2130772100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandActivityOverflowButtonDrawable']"
			[Register ("expandActivityOverflowButtonDrawable")]
			public const int ExpandActivityOverflowButtonDrawable = (int) 2130771998;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expanded']"
			[Register ("expanded")]
			public const int Expanded = (int) 2130772004;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleGravity']"
			[Register ("expandedTitleGravity")]
			public const int ExpandedTitleGravity = (int) 2130772021;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleMargin']"
			[Register ("expandedTitleMargin")]
			public const int ExpandedTitleMargin = (int) 2130772010;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleMarginBottom']"
			[Register ("expandedTitleMarginBottom")]
			public const int ExpandedTitleMarginBottom = (int) 2130772014;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleMarginEnd']"
			[Register ("expandedTitleMarginEnd")]
			public const int ExpandedTitleMarginEnd = (int) 2130772013;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleMarginStart']"
			[Register ("expandedTitleMarginStart")]
			public const int ExpandedTitleMarginStart = (int) 2130772011;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleMarginTop']"
			[Register ("expandedTitleMarginTop")]
			public const int ExpandedTitleMarginTop = (int) 2130772012;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='expandedTitleTextAppearance']"
			[Register ("expandedTitleTextAppearance")]
			public const int ExpandedTitleTextAppearance = (int) 2130772015;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='fabSize']"
			[Register ("fabSize")]
			public const int FabSize = (int) 2130772040;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='gapBetweenBars']"
			[Register ("gapBetweenBars")]
			public const int GapBetweenBars = (int) 2130772034;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='goIcon']"
			[Register ("goIcon")]
			public const int GoIcon = (int) 2130772066;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='headerLayout']"
			[Register ("headerLayout")]
			public const int HeaderLayout = (int) 2130772056;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='height']"
			[Register ("height")]
			public const int Height = (int) 2130771969;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='hideOnContentScroll']"
			[Register ("hideOnContentScroll")]
			public const int HideOnContentScroll = (int) 2130771989;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='hintAnimationEnabled']"
			[Register ("hintAnimationEnabled")]
			public const int HintAnimationEnabled = (int) 2130772101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='hintTextAppearance']"
			[Register ("hintTextAppearance")]
			public const int HintTextAppearance = (int) 2130772098;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='homeAsUpIndicator']"
			[Register ("homeAsUpIndicator")]
			public const int HomeAsUpIndicator = (int) 2130772148;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='homeLayout']"
			[Register ("homeLayout")]
			public const int HomeLayout = (int) 2130771984;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='icon']"
			[Register ("icon")]
			public const int Icon = (int) 2130771977;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='iconifiedByDefault']"
			[Register ("iconifiedByDefault")]
			public const int IconifiedByDefault = (int) 2130772062;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='indeterminateProgressStyle']"
			[Register ("indeterminateProgressStyle")]
			public const int IndeterminateProgressStyle = (int) 2130771986;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='initialActivityCount']"
			[Register ("initialActivityCount")]
			public const int InitialActivityCount = (int) 2130771997;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='insetForeground']"
			[Register ("insetForeground")]
			public const int InsetForeground = (int) 2130772059;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='isLightTheme']"
			[Register ("isLightTheme")]
			public const int IsLightTheme = (int) 2130771970;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='itemBackground']"
			[Register ("itemBackground")]
			public const int ItemBackground = (int) 2130772054;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='itemIconTint']"
			[Register ("itemIconTint")]
			public const int ItemIconTint = (int) 2130772052;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='itemPadding']"
			[Register ("itemPadding")]
			public const int ItemPadding = (int) 2130771988;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='itemTextAppearance']"
			[Register ("itemTextAppearance")]
			public const int ItemTextAppearance = (int) 2130772055;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='itemTextColor']"
			[Register ("itemTextColor")]
			public const int ItemTextColor = (int) 2130772053;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='keylines']"
			[Register ("keylines")]
			public const int Keylines = (int) 2130772025;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout']"
			[Register ("layout")]
			public const int Layout = (int) 2130772061;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_anchor']"
			[Register ("layout_anchor")]
			public const int LayoutAnchor = (int) 2130772028;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_anchorGravity']"
			[Register ("layout_anchorGravity")]
			public const int LayoutAnchorGravity = (int) 2130772030;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_behavior']"
			[Register ("layout_behavior")]
			public const int LayoutBehavior = (int) 2130772027;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_collapseMode']"
			[Register ("layout_collapseMode")]
			public const int LayoutCollapseMode = (int) 2130772008;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_collapseParallaxMultiplier']"
			[Register ("layout_collapseParallaxMultiplier")]
			public const int LayoutCollapseParallaxMultiplier = (int) 2130772009;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_keyline']"
			[Register ("layout_keyline")]
			public const int LayoutKeyline = (int) 2130772029;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_scrollFlags']"
			[Register ("layout_scrollFlags")]
			public const int LayoutScrollFlags = (int) 2130772005;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='layout_scrollInterpolator']"
			[Register ("layout_scrollInterpolator")]
			public const int LayoutScrollInterpolator = (int) 2130772006;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listChoiceBackgroundIndicator']"
			[Register ("listChoiceBackgroundIndicator")]
			public const int ListChoiceBackgroundIndicator = (int) 2130772180;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listDividerAlertDialog']"
			[Register ("listDividerAlertDialog")]
			public const int ListDividerAlertDialog = (int) 2130772144;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listItemLayout']"
			[Register ("listItemLayout")]
			public const int ListItemLayout = (int) 2130772003;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listLayout']"
			[Register ("listLayout")]
			public const int ListLayout = (int) 2130772000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listPopupWindowStyle']"
			[Register ("listPopupWindowStyle")]
			public const int ListPopupWindowStyle = (int) 2130772174;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listPreferredItemHeight']"
			[Register ("listPreferredItemHeight")]
			public const int ListPreferredItemHeight = (int) 2130772168;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listPreferredItemHeightLarge']"
			[Register ("listPreferredItemHeightLarge")]
			public const int ListPreferredItemHeightLarge = (int) 2130772170;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listPreferredItemHeightSmall']"
			[Register ("listPreferredItemHeightSmall")]
			public const int ListPreferredItemHeightSmall = (int) 2130772169;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listPreferredItemPaddingLeft']"
			[Register ("listPreferredItemPaddingLeft")]
			public const int ListPreferredItemPaddingLeft = (int) 2130772171;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='listPreferredItemPaddingRight']"
			[Register ("listPreferredItemPaddingRight")]
			public const int ListPreferredItemPaddingRight = (int) 2130772172;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='logo']"
			[Register ("logo")]
			public const int Logo = (int) 2130771978;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='logoDescription']"
			[Register ("logoDescription")]
			public const int LogoDescription = (int) 2130772220;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='maxActionInlineWidth']"
			[Register ("maxActionInlineWidth")]
			public const int MaxActionInlineWidth = (int) 2130772074;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='maxButtonHeight']"
			[Register ("maxButtonHeight")]
			public const int MaxButtonHeight = (int) 2130772215;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='measureWithLargestChild']"
			[Register ("measureWithLargestChild")]
			public const int MeasureWithLargestChild = (int) 2130772043;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='menu']"
			[Register ("menu")]
			public const int Menu = (int) 2130772051;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='multiChoiceItemLayout']"
			[Register ("multiChoiceItemLayout")]
			public const int MultiChoiceItemLayout = (int) 2130772001;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='navigationContentDescription']"
			[Register ("navigationContentDescription")]
			public const int NavigationContentDescription = (int) 2130772219;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='navigationIcon']"
			[Register ("navigationIcon")]
			public const int NavigationIcon = (int) 2130772218;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='navigationMode']"
			[Register ("navigationMode")]
			public const int NavigationMode = (int) 2130771972;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='overlapAnchor']"
			[Register ("overlapAnchor")]
			public const int OverlapAnchor = (int) 2130772057;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='paddingEnd']"
			[Register ("paddingEnd")]
			public const int PaddingEnd = (int) 2130772224;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='paddingStart']"
			[Register ("paddingStart")]
			public const int PaddingStart = (int) 2130772223;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='panelBackground']"
			[Register ("panelBackground")]
			public const int PanelBackground = (int) 2130772177;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='panelMenuListTheme']"
			[Register ("panelMenuListTheme")]
			public const int PanelMenuListTheme = (int) 2130772179;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='panelMenuListWidth']"
			[Register ("panelMenuListWidth")]
			public const int PanelMenuListWidth = (int) 2130772178;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='popupMenuStyle']"
			[Register ("popupMenuStyle")]
			public const int PopupMenuStyle = (int) 2130772160;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='popupTheme']"
			[Register ("popupTheme")]
			public const int PopupTheme = (int) 2130771995;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='popupWindowStyle']"
			[Register ("popupWindowStyle")]
			public const int PopupWindowStyle = (int) 2130772161;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='preserveIconSpacing']"
			[Register ("preserveIconSpacing")]
			public const int PreserveIconSpacing = (int) 2130772050;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='pressedTranslationZ']"
			[Register ("pressedTranslationZ")]
			public const int PressedTranslationZ = (int) 2130772041;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='progressBarPadding']"
			[Register ("progressBarPadding")]
			public const int ProgressBarPadding = (int) 2130771987;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='progressBarStyle']"
			[Register ("progressBarStyle")]
			public const int ProgressBarStyle = (int) 2130771985;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='queryBackground']"
			[Register ("queryBackground")]
			public const int QueryBackground = (int) 2130772072;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='queryHint']"
			[Register ("queryHint")]
			public const int QueryHint = (int) 2130772063;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='radioButtonStyle']"
			[Register ("radioButtonStyle")]
			public const int RadioButtonStyle = (int) 2130772204;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='ratingBarStyle']"
			[Register ("ratingBarStyle")]
			public const int RatingBarStyle = (int) 2130772205;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='rippleColor']"
			[Register ("rippleColor")]
			public const int RippleColor = (int) 2130772039;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='searchHintIcon']"
			[Register ("searchHintIcon")]
			public const int SearchHintIcon = (int) 2130772068;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='searchIcon']"
			[Register ("searchIcon")]
			public const int SearchIcon = (int) 2130772067;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='searchViewStyle']"
			[Register ("searchViewStyle")]
			public const int SearchViewStyle = (int) 2130772167;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='selectableItemBackground']"
			[Register ("selectableItemBackground")]
			public const int SelectableItemBackground = (int) 2130772152;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='selectableItemBackgroundBorderless']"
			[Register ("selectableItemBackgroundBorderless")]
			public const int SelectableItemBackgroundBorderless = (int) 2130772153;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='showAsAction']"
			[Register ("showAsAction")]
			public const int ShowAsAction = (int) 2130772046;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='showDividers']"
			[Register ("showDividers")]
			public const int ShowDividers = (int) 2130772044;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='showText']"
			[Register ("showText")]
			public const int ShowText = (int) 2130772081;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='singleChoiceItemLayout']"
			[Register ("singleChoiceItemLayout")]
			public const int SingleChoiceItemLayout = (int) 2130772002;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='spinBars']"
			[Register ("spinBars")]
			public const int SpinBars = (int) 2130772032;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='spinnerDropDownItemStyle']"
			[Register ("spinnerDropDownItemStyle")]
			public const int SpinnerDropDownItemStyle = (int) 2130772147;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='spinnerStyle']"
			[Register ("spinnerStyle")]
			public const int SpinnerStyle = (int) 2130772206;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='splitTrack']"
			[Register ("splitTrack")]
			public const int SplitTrack = (int) 2130772080;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='state_above_anchor']"
			[Register ("state_above_anchor")]
			public const int StateAboveAnchor = (int) 2130772058;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='statusBarBackground']"
			[Register ("statusBarBackground")]
			public const int StatusBarBackground = (int) 2130772026;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='statusBarScrim']"
			[Register ("statusBarScrim")]
			public const int StatusBarScrim = (int) 2130772018;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='submitBackground']"
			[Register ("submitBackground")]
			public const int SubmitBackground = (int) 2130772073;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='subtitle']"
			[Register ("subtitle")]
			public const int Subtitle = (int) 2130771974;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='subtitleTextAppearance']"
			[Register ("subtitleTextAppearance")]
			public const int SubtitleTextAppearance = (int) 2130772209;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='subtitleTextColor']"
			[Register ("subtitleTextColor")]
			public const int SubtitleTextColor = (int) 2130772222;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='subtitleTextStyle']"
			[Register ("subtitleTextStyle")]
			public const int SubtitleTextStyle = (int) 2130771976;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='suggestionRowLayout']"
			[Register ("suggestionRowLayout")]
			public const int SuggestionRowLayout = (int) 2130772071;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='switchMinWidth']"
			[Register ("switchMinWidth")]
			public const int SwitchMinWidth = (int) 2130772078;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='switchPadding']"
			[Register ("switchPadding")]
			public const int SwitchPadding = (int) 2130772079;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='switchStyle']"
			[Register ("switchStyle")]
			public const int SwitchStyle = (int) 2130772207;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='switchTextAppearance']"
			[Register ("switchTextAppearance")]
			public const int SwitchTextAppearance = (int) 2130772077;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabBackground']"
			[Register ("tabBackground")]
			public const int TabBackground = (int) 2130772085;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabContentStart']"
			[Register ("tabContentStart")]
			public const int TabContentStart = (int) 2130772084;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabGravity']"
			[Register ("tabGravity")]
			public const int TabGravity = (int) 2130772087;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabIndicatorColor']"
			[Register ("tabIndicatorColor")]
			public const int TabIndicatorColor = (int) 2130772082;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabIndicatorHeight']"
			[Register ("tabIndicatorHeight")]
			public const int TabIndicatorHeight = (int) 2130772083;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabMaxWidth']"
			[Register ("tabMaxWidth")]
			public const int TabMaxWidth = (int) 2130772089;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabMinWidth']"
			[Register ("tabMinWidth")]
			public const int TabMinWidth = (int) 2130772088;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabMode']"
			[Register ("tabMode")]
			public const int TabMode = (int) 2130772086;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabPadding']"
			[Register ("tabPadding")]
			public const int TabPadding = (int) 2130772097;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabPaddingBottom']"
			[Register ("tabPaddingBottom")]
			public const int TabPaddingBottom = (int) 2130772096;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabPaddingEnd']"
			[Register ("tabPaddingEnd")]
			public const int TabPaddingEnd = (int) 2130772095;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabPaddingStart']"
			[Register ("tabPaddingStart")]
			public const int TabPaddingStart = (int) 2130772093;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabPaddingTop']"
			[Register ("tabPaddingTop")]
			public const int TabPaddingTop = (int) 2130772094;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabSelectedTextColor']"
			[Register ("tabSelectedTextColor")]
			public const int TabSelectedTextColor = (int) 2130772092;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabTextAppearance']"
			[Register ("tabTextAppearance")]
			public const int TabTextAppearance = (int) 2130772090;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='tabTextColor']"
			[Register ("tabTextColor")]
			public const int TabTextColor = (int) 2130772091;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAllCaps']"
			[Register ("textAllCaps")]
			public const int TextAllCaps = (int) 2130772007;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAppearanceLargePopupMenu']"
			[Register ("textAppearanceLargePopupMenu")]
			public const int TextAppearanceLargePopupMenu = (int) 2130772140;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAppearanceListItem']"
			[Register ("textAppearanceListItem")]
			public const int TextAppearanceListItem = (int) 2130772175;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAppearanceListItemSmall']"
			[Register ("textAppearanceListItemSmall")]
			public const int TextAppearanceListItemSmall = (int) 2130772176;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAppearanceSearchResultSubtitle']"
			[Register ("textAppearanceSearchResultSubtitle")]
			public const int TextAppearanceSearchResultSubtitle = (int) 2130772165;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAppearanceSearchResultTitle']"
			[Register ("textAppearanceSearchResultTitle")]
			public const int TextAppearanceSearchResultTitle = (int) 2130772164;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textAppearanceSmallPopupMenu']"
			[Register ("textAppearanceSmallPopupMenu")]
			public const int TextAppearanceSmallPopupMenu = (int) 2130772141;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textColorAlertDialogListItem']"
			[Register ("textColorAlertDialogListItem")]
			public const int TextColorAlertDialogListItem = (int) 2130772194;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='textColorSearchUrl']"
			[Register ("textColorSearchUrl")]
			public const int TextColorSearchUrl = (int) 2130772166;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='theme']"
			[Register ("theme")]
			public const int Theme = (int) 2130772225;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='thickness']"
			[Register ("thickness")]
			public const int Thickness = (int) 2130772038;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='thumbTextPadding']"
			[Register ("thumbTextPadding")]
			public const int ThumbTextPadding = (int) 2130772076;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='title']"
			[Register ("title")]
			public const int Title = (int) 2130771971;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleEnabled']"
			[Register ("titleEnabled")]
			public const int TitleEnabled = (int) 2130772022;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleMarginBottom']"
			[Register ("titleMarginBottom")]
			public const int TitleMarginBottom = (int) 2130772214;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleMarginEnd']"
			[Register ("titleMarginEnd")]
			public const int TitleMarginEnd = (int) 2130772212;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleMarginStart']"
			[Register ("titleMarginStart")]
			public const int TitleMarginStart = (int) 2130772211;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleMarginTop']"
			[Register ("titleMarginTop")]
			public const int TitleMarginTop = (int) 2130772213;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleMargins']"
			[Register ("titleMargins")]
			public const int TitleMargins = (int) 2130772210;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleTextAppearance']"
			[Register ("titleTextAppearance")]
			public const int TitleTextAppearance = (int) 2130772208;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleTextColor']"
			[Register ("titleTextColor")]
			public const int TitleTextColor = (int) 2130772221;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='titleTextStyle']"
			[Register ("titleTextStyle")]
			public const int TitleTextStyle = (int) 2130771975;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='toolbarId']"
			[Register ("toolbarId")]
			public const int ToolbarId = (int) 2130772019;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='toolbarNavigationButtonStyle']"
			[Register ("toolbarNavigationButtonStyle")]
			public const int ToolbarNavigationButtonStyle = (int) 2130772159;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='toolbarStyle']"
			[Register ("toolbarStyle")]
			public const int ToolbarStyle = (int) 2130772158;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='track']"
			[Register ("track")]
			public const int Track = (int) 2130772075;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='voiceIcon']"
			[Register ("voiceIcon")]
			public const int VoiceIcon = (int) 2130772069;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowActionBar']"
			[Register ("windowActionBar")]
			public const int WindowActionBar = (int) 2130772102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowActionBarOverlay']"
			[Register ("windowActionBarOverlay")]
			public const int WindowActionBarOverlay = (int) 2130772104;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowActionModeOverlay']"
			[Register ("windowActionModeOverlay")]
			public const int WindowActionModeOverlay = (int) 2130772105;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowFixedHeightMajor']"
			[Register ("windowFixedHeightMajor")]
			public const int WindowFixedHeightMajor = (int) 2130772109;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowFixedHeightMinor']"
			[Register ("windowFixedHeightMinor")]
			public const int WindowFixedHeightMinor = (int) 2130772107;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowFixedWidthMajor']"
			[Register ("windowFixedWidthMajor")]
			public const int WindowFixedWidthMajor = (int) 2130772106;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowFixedWidthMinor']"
			[Register ("windowFixedWidthMinor")]
			public const int WindowFixedWidthMinor = (int) 2130772108;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowMinWidthMajor']"
			[Register ("windowMinWidthMajor")]
			public const int WindowMinWidthMajor = (int) 2130772110;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowMinWidthMinor']"
			[Register ("windowMinWidthMinor")]
			public const int WindowMinWidthMinor = (int) 2130772111;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.attr']/field[@name='windowNoTitle']"
			[Register ("windowNoTitle")]
			public const int WindowNoTitle = (int) 2130772103;
		}

	}
}
