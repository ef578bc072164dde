using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Draroro.Securedatamobile.Sdw.Sample
{
    public sealed partial class R : Java.Lang.Object
    {
        /// <summary>
        /// Links this class to the existing Java class R$id. DoNotGenerateAcw = true stops a Java
        /// callable wrapper from being made for it, because the Java type is already present. Each
        /// Register name is the Java field name and is case-sensitive, so "checkBox" and "checkbox"
        /// are separate entries with separate values. The values are C# const, so callers compile
        /// the number into their own code, and any assembly that uses them keeps the old IDs until
        /// it is rebuilt. Every value follows 0xPPTTEEEE: package 0x7f, type 0x09 for ids, and the
        /// entry in the low 16 bits. For example, 0x7f090077 is 2130706432 + 589824 + 119 =
        /// 2131296375. The decimal value and the hex comment above it must agree, and no two values
        /// in this class are the same.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$id", DoNotGenerateAcw = true)]
        public sealed class Id : Java.Lang.Object
        {
            // aapt resource value: 0x7f090077
            [Register("action0")]
            public const int Action0 = 2131296375;

            // aapt resource value: 0x7f090055
            [Register("action_bar")]
            public const int ActionBar = 2131296341;

            // aapt resource value: 0x7f090000
            [Register("action_bar_activity_content")]
            public const int ActionBarActivityContent = 2131296256;

            // aapt resource value: 0x7f090054
            [Register("action_bar_container")]
            public const int ActionBarContainer = 2131296340;

            // aapt resource value: 0x7f090050
            [Register("action_bar_root")]
            public const int ActionBarRoot = 2131296336;

            // aapt resource value: 0x7f090001
            [Register("action_bar_spinner")]
            public const int ActionBarSpinner = 2131296257;

            // aapt resource value: 0x7f090039
            [Register("action_bar_subtitle")]
            public const int ActionBarSubtitle = 2131296313;

            // aapt resource value: 0x7f090038
            [Register("action_bar_title")]
            public const int ActionBarTitle = 2131296312;

            // aapt resource value: 0x7f090056
            [Register("action_context_bar")]
            public const int ActionContextBar = 2131296342;

            // aapt resource value: 0x7f09007b
            [Register("action_divider")]
            public const int ActionDivider = 2131296379;

            // aapt resource value: 0x7f090002
            [Register("action_menu_divider")]
            public const int ActionMenuDivider = 2131296258;

            // aapt resource value: 0x7f090003
            [Register("action_menu_presenter")]
            public const int ActionMenuPresenter = 2131296259;

            // aapt resource value: 0x7f090052
            [Register("action_mode_bar")]
            public const int ActionModeBar = 2131296338;

            // aapt resource value: 0x7f090051
            [Register("action_mode_bar_stub")]
            public const int ActionModeBarStub = 2131296337;

            // aapt resource value: 0x7f09003a
            [Register("action_mode_close_button")]
            public const int ActionModeCloseButton = 2131296314;

            // aapt resource value: 0x7f09008b
            [Register("action_settings")]
            public const int ActionSettings = 2131296395;

            // aapt resource value: 0x7f09003b
            [Register("activity_chooser_view_content")]
            public const int ActivityChooserViewContent = 2131296315;

            // aapt resource value: 0x7f090045
            [Register("alertTitle")]
            public const int AlertTitle = 2131296325;

            // aapt resource value: 0x7f090030
            [Register("always")]
            public const int Always = 2131296304;

            // aapt resource value: 0x7f09002e
            [Register("beginning")]
            public const int Beginning = 2131296302;

            // aapt resource value: 0x7f09001a
            [Register("bottom")]
            public const int Bottom = 2131296282;

            // aapt resource value: 0x7f090074
            [Register("button")]
            public const int Button = 2131296372;

            // aapt resource value: 0x7f09008a
            [Register("button1")]
            public const int Button1 = 2131296394;

            // aapt resource value: 0x7f090069
            [Register("buttonCard")]
            public const int ButtonCard = 2131296361;

            // aapt resource value: 0x7f09004b
            [Register("buttonPanel")]
            public const int ButtonPanel = 2131296331;

            // aapt resource value: 0x7f09006a
            [Register("buttonString")]
            public const int ButtonString = 2131296362;

            // aapt resource value: 0x7f090078
            [Register("cancel_action")]
            public const int CancelAction = 2131296376;

            // aapt resource value: 0x7f09001b
            [Register("center")]
            public const int Center = 2131296283;

            // aapt resource value: 0x7f09001c
            [Register("center_horizontal")]
            public const int CenterHorizontal = 2131296284;

            // aapt resource value: 0x7f09001d
            [Register("center_vertical")]
            public const int CenterVertical = 2131296285;

            // aapt resource value: 0x7f09006f
            [Register("checkBox")]
            public const int CheckBox = 2131296367;

            // aapt resource value: 0x7f09004d
            [Register("checkbox")]
            public const int Checkbox = 2131296333;

            // aapt resource value: 0x7f09007e
            [Register("chronometer")]
            public const int Chronometer = 2131296382;

            // aapt resource value: 0x7f090029
            [Register("clip_horizontal")]
            public const int ClipHorizontal = 2131296297;

            // aapt resource value: 0x7f09002a
            [Register("clip_vertical")]
            public const int ClipVertical = 2131296298;

            // aapt resource value: 0x7f090031
            [Register("collapseActionView")]
            public const int CollapseActionView = 2131296305;

            // aapt resource value: 0x7f090046
            [Register("contentPanel")]
            public const int ContentPanel = 2131296326;

            // aapt resource value: 0x7f09004a
            [Register("custom")]
            public const int Custom = 2131296330;

            // aapt resource value: 0x7f090049
            [Register("customPanel")]
            public const int CustomPanel = 2131296329;

            // aapt resource value: 0x7f090053
            [Register("decor_content_parent")]
            public const int DecorContentParent = 2131296339;

            // aapt resource value: 0x7f09003e
            [Register("default_activity_button")]
            public const int DefaultActivityButton = 2131296318;

            // aapt resource value: 0x7f09000d
            [Register("disableHome")]
            public const int DisableHome = 2131296269;

            // aapt resource value: 0x7f090066
            [Register("editText")]
            public const int EditText = 2131296358;

            // aapt resource value: 0x7f090087
            [Register("editText12")]
            public const int EditText12 = 2131296391;

            // aapt resource value: 0x7f090068
            [Register("editText2")]
            public const int EditText2 = 2131296360;

            // aapt resource value: 0x7f090089
            [Register("editText22")]
            public const int EditText22 = 2131296393;

            // aapt resource value: 0x7f090072
            [Register("editText3")]
            public const int EditText3 = 2131296370;

            // aapt resource value: 0x7f090073
            [Register("editText4")]
            public const int EditText4 = 2131296371;

            // aapt resource value: 0x7f090057
            [Register("edit_query")]
            public const int EditQuery = 2131296343;

            // aapt resource value: 0x7f09001e
            [Register("end")]
            public const int End = 2131296286;

            // aapt resource value: 0x7f090083
            [Register("end_padder")]
            public const int EndPadder = 2131296387;

            // aapt resource value: 0x7f090014
            [Register("enterAlways")]
            public const int EnterAlways = 2131296276;

            // aapt resource value: 0x7f090015
            [Register("enterAlwaysCollapsed")]
            public const int EnterAlwaysCollapsed = 2131296277;

            // aapt resource value: 0x7f090016
            [Register("exitUntilCollapsed")]
            public const int ExitUntilCollapsed = 2131296278;

            // aapt resource value: 0x7f09003c
            [Register("expand_activities_button")]
            public const int ExpandActivitiesButton = 2131296316;

            // aapt resource value: 0x7f09004c
            [Register("expanded_menu")]
            public const int ExpandedMenu = 2131296332;

            // aapt resource value: 0x7f09002b
            [Register("fill")]
            public const int Fill = 2131296299;

            // aapt resource value: 0x7f09002c
            [Register("fill_horizontal")]
            public const int FillHorizontal = 2131296300;

            // aapt resource value: 0x7f09001f
            [Register("fill_vertical")]
            public const int FillVertical = 2131296287;

            // aapt resource value: 0x7f090035
            [Register("fixed")]
            public const int Fixed = 2131296309;

            // aapt resource value: 0x7f090004
            [Register("home")]
            public const int Home = 2131296260;

            // aapt resource value: 0x7f09000e
            [Register("homeAsUp")]
            public const int HomeAsUp = 2131296270;

            // aapt resource value: 0x7f090040
            [Register("icon")]
            public const int Icon = 2131296320;

            // aapt resource value: 0x7f090032
            [Register("ifRoom")]
            public const int IfRoom = 2131296306;

            // aapt resource value: 0x7f09003d
            [Register("image")]
            public const int Image = 2131296317;

            // aapt resource value: 0x7f090082
            [Register("info")]
            public const int Info = 2131296386;

            // aapt resource value: 0x7f09006d
            [Register("layoutCards")]
            public const int LayoutCards = 2131296365;

            // aapt resource value: 0x7f090084
            [Register("layoutStrings")]
            public const int LayoutStrings = 2131296388;

            // aapt resource value: 0x7f090020
            [Register("left")]
            public const int Left = 2131296288;

            // aapt resource value: 0x7f09007c
            [Register("line1")]
            public const int Line1 = 2131296380;

            // aapt resource value: 0x7f090080
            [Register("line3")]
            public const int Line3 = 2131296384;

            // aapt resource value: 0x7f09000a
            [Register("listMode")]
            public const int ListMode = 2131296266;

            // aapt resource value: 0x7f09003f
            [Register("list_item")]
            public const int ListItem = 2131296319;

            // aapt resource value: 0x7f09007a
            [Register("media_actions")]
            public const int MediaActions = 2131296378;

            // aapt resource value: 0x7f09002f
            [Register("middle")]
            public const int Middle = 2131296303;

            // aapt resource value: 0x7f09002d
            [Register("mini")]
            public const int Mini = 2131296301;

            // aapt resource value: 0x7f090024
            [Register("multiply")]
            public const int Multiply = 2131296292;

            // aapt resource value: 0x7f090033
            [Register("never")]
            public const int Never = 2131296307;

            // aapt resource value: 0x7f09000f
            [Register("none")]
            public const int None = 2131296271;

            // aapt resource value: 0x7f09000b
            [Register("normal")]
            public const int Normal = 2131296267;

            // aapt resource value: 0x7f090018
            [Register("parallax")]
            public const int Parallax = 2131296280;

            // aapt resource value: 0x7f090042
            [Register("parentPanel")]
            public const int ParentPanel = 2131296322;

            // aapt resource value: 0x7f090019
            [Register("pin")]
            public const int Pin = 2131296281;

            // aapt resource value: 0x7f090005
            [Register("progress_circular")]
            public const int ProgressCircular = 2131296261;

            // aapt resource value: 0x7f090006
            [Register("progress_horizontal")]
            public const int ProgressHorizontal = 2131296262;

            // aapt resource value: 0x7f09004f
            [Register("radio")]
            public const int Radio = 2131296335;

            // aapt resource value: 0x7f090021
            [Register("right")]
            public const int Right = 2131296289;

            // aapt resource value: 0x7f090025
            [Register("screen")]
            public const int Screen = 2131296293;

            // aapt resource value: 0x7f090017
            [Register("scroll")]
            public const int Scroll = 2131296279;

            // aapt resource value: 0x7f090047
            [Register("scrollView")]
            public const int ScrollView = 2131296327;

            // aapt resource value: 0x7f090036
            [Register("scrollable")]
            public const int Scrollable = 2131296310;

            // aapt resource value: 0x7f090059
            [Register("search_badge")]
            public const int SearchBadge = 2131296345;

            // aapt resource value: 0x7f090058
            [Register("search_bar")]
            public const int SearchBar = 2131296344;

            // aapt resource value: 0x7f09005a
            [Register("search_button")]
            public const int SearchButton = 2131296346;

            // aapt resource value: 0x7f09005f
            [Register("search_close_btn")]
            public const int SearchCloseBtn = 2131296351;

            // aapt resource value: 0x7f09005b
            [Register("search_edit_frame")]
            public const int SearchEditFrame = 2131296347;

            // aapt resource value: 0x7f090061
            [Register("search_go_btn")]
            public const int SearchGoBtn = 2131296353;

            // aapt resource value: 0x7f09005c
            [Register("search_mag_icon")]
            public const int SearchMagIcon = 2131296348;

            // aapt resource value: 0x7f09005d
            [Register("search_plate")]
            public const int SearchPlate = 2131296349;

            // aapt resource value: 0x7f09005e
            [Register("search_src_text")]
            public const int SearchSrcText = 2131296350;

            // aapt resource value: 0x7f090062
            [Register("search_voice_btn")]
            public const int SearchVoiceBtn = 2131296354;

            // aapt resource value: 0x7f090063
            [Register("select_dialog_listview")]
            public const int SelectDialogListview = 2131296355;

            // aapt resource value: 0x7f09004e
            [Register("shortcut")]
            public const int Shortcut = 2131296334;

            // aapt resource value: 0x7f090010
            [Register("showCustom")]
            public const int ShowCustom = 2131296272;

            // aapt resource value: 0x7f090011
            [Register("showHome")]
            public const int ShowHome = 2131296273;

            // aapt resource value: 0x7f090012
            [Register("showTitle")]
            public const int ShowTitle = 2131296274;

            // aapt resource value: 0x7f090076
            [Register("snackbar_action")]
            public const int SnackbarAction = 2131296374;

            // aapt resource value: 0x7f090075
            [Register("snackbar_text")]
            public const int SnackbarText = 2131296373;

            // aapt resource value: 0x7f090007
            [Register("split_action_bar")]
            public const int SplitActionBar = 2131296263;

            // aapt resource value: 0x7f090026
            [Register("src_atop")]
            public const int SrcAtop = 2131296294;

            // aapt resource value: 0x7f090027
            [Register("src_in")]
            public const int SrcIn = 2131296295;

            // aapt resource value: 0x7f090028
            [Register("src_over")]
            public const int SrcOver = 2131296296;

            // aapt resource value: 0x7f090022
            [Register("start")]
            public const int Start = 2131296290;

            // aapt resource value: 0x7f090079
            [Register("status_bar_latest_event_content")]
            public const int StatusBarLatestEventContent = 2131296377;

            // aapt resource value: 0x7f090060
            [Register("submit_area")]
            public const int SubmitArea = 2131296352;

            // aapt resource value: 0x7f09000c
            [Register("tabMode")]
            public const int TabMode = 2131296268;

            // aapt resource value: 0x7f090081
            [Register("text")]
            public const int Text = 2131296385;

            // aapt resource value: 0x7f09007f
            [Register("text2")]
            public const int Text2 = 2131296383;

            // aapt resource value: 0x7f090048
            [Register("textSpacerNoButtons")]
            public const int TextSpacerNoButtons = 2131296328;

            // aapt resource value: 0x7f090064
            [Register("textView")]
            public const int TextView = 2131296356;

            // aapt resource value: 0x7f09006e
            [Register("textView0")]
            public const int TextView0 = 2131296366;

            // aapt resource value: 0x7f090088
            [Register("textView00")]
            public const int TextView00 = 2131296392;

            // aapt resource value: 0x7f090085
            [Register("textView10")]
            public const int TextView10 = 2131296389;

            // aapt resource value: 0x7f090086
            [Register("textView14")]
            public const int TextView14 = 2131296390;

            // aapt resource value: 0x7f090065
            [Register("textView2")]
            public const int TextView2 = 2131296357;

            // aapt resource value: 0x7f090067
            [Register("textView4")]
            public const int TextView4 = 2131296359;

            // aapt resource value: 0x7f09006b
            [Register("textView5")]
            public const int TextView5 = 2131296363;

            // aapt resource value: 0x7f09006c
            [Register("textView6")]
            public const int TextView6 = 2131296364;

            // aapt resource value: 0x7f090070
            [Register("textView8")]
            public const int TextView8 = 2131296368;

            // aapt resource value: 0x7f090071
            [Register("textView9")]
            public const int TextView9 = 2131296369;

            // aapt resource value: 0x7f09007d
            [Register("time")]
            public const int Time = 2131296381;

            // aapt resource value: 0x7f090041
            [Register("title")]
            public const int Title = 2131296321;

            // aapt resource value: 0x7f090044
            [Register("title_template")]
            public const int TitleTemplate = 2131296324;

            // aapt resource value: 0x7f090023
            [Register("top")]
            public const int Top = 2131296291;

            // aapt resource value: 0x7f090043
            [Register("topPanel")]
            public const int TopPanel = 2131296323;

            // aapt resource value: 0x7f090008
            [Register("up")]
            public const int Up = 2131296264;

            // aapt resource value: 0x7f090013
            [Register("useLogo")]
            public const int UseLogo = 2131296275;

            // aapt resource value: 0x7f090009
            [Register("view_offset_helper")]
            public const int ViewOffsetHelper = 2131296265;

            // aapt resource value: 0x7f090034
            [Register("withText")]
            public const int WithText = 2131296308;

            // aapt resource value: 0x7f090037
            [Register("wrap_content")]
            public const int WrapContent = 2131296311;

            /// <summary>
            /// Raw JNI handle of the Java class R$id. The handle is held by _members, so callers
            /// read it but do not release it.
            /// </summary>
            internal static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the Java.Lang.Object base this class's own member cache, so lookups resolve
            /// against R$id and not java/lang/Object.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Together with ThresholdType, tells the base which Java class and which managed type
            /// this binding stands for. Both are read from _members, so they always name the same
            /// R$id pair.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed half of the pair. It is typeof(Id), the type passed to XAPeerMembers.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps a Java object that already exists. The transfer value states who owns
            /// javaReference afterwards. The body is empty because no state beyond the handle is
            /// kept.
            /// </summary>
            internal Id(IntPtr javaReference, JniHandleOwnership transfer) : base(
                    javaReference, transfer)
            {
            }

            /// <summary>
            /// The JNI name must match the Register attribute on the class exactly, with '$'
            /// marking the nested class R$id. The class lookups behind class_ref, ThresholdClass
            /// and the constructor all resolve through this name. It is one static instance shared
            /// by every Id object.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draroro/securedatamobile/sdw/sample/R$id", typeof(Id));
            /// <summary>
            /// Binds this constructor to the Java constructor with JNI signature ()V, which takes
            /// no parameters and returns void.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Id() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If the base constructor has already attached a Java object, nothing more is
                // created, so one wrapper never gets two Java peers. The base is called with
                // IntPtr.Zero and DoNotTransfer, so a plain new Id() starts with no handle and
                // goes on to the creation steps.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocates the Java object for the runtime type rather than a fixed one. With the
                // class sealed, that type is always Id. The "()V" signature selects the Java
                // constructor that takes no arguments.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // TransferLocalRef makes the wrapper take over the local reference returned by
                // StartCreateInstance and release the local one itself, so nothing else may delete
                // that handle. The handle has to be set before FinishCreateInstance, which runs
                // the Java constructor against it.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the object allocated above. The order
                // Start, SetHandle, Finish must stay as written, because Finish works on the
                // handle that SetHandle has just attached.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Links to the Java class R$integer. The constants are IDs of integer resources, not the
        /// numbers themselves. AbcMaxActionButtons holds 2131361794, and the configured count is
        /// read at runtime through Resources.GetInteger with that ID. The type byte is 0x0a and the
        /// entries run 0 to 5 with no gaps. For example, 0x7f0a0005 is 2130706432 + 655360 + 5 =
        /// 2131361797.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$integer", DoNotGenerateAcw = true)]
        public sealed class Integer : Java.Lang.Object
        {
            // aapt resource value: 0x7f0a0000
            [Register("abc_config_activityDefaultDur")]
            public const int AbcConfigActivityDefaultDur = 2131361792;

            // aapt resource value: 0x7f0a0001
            [Register("abc_config_activityShortDur")]
            public const int AbcConfigActivityShortDur = 2131361793;

            // aapt resource value: 0x7f0a0002
            [Register("abc_max_action_buttons")]
            public const int AbcMaxActionButtons = 2131361794;

            // aapt resource value: 0x7f0a0003
            [Register("cancel_button_image_alpha")]
            public const int CancelButtonImageAlpha = 2131361795;

            // aapt resource value: 0x7f0a0004
            [Register("design_snackbar_text_max_lines")]
            public const int DesignSnackbarTextMaxLines = 2131361796;

            // aapt resource value: 0x7f0a0005
            [Register("status_bar_notification_info_maxnum")]
            public const int StatusBarNotificationInfoMaxnum = 2131361797;

            /// <summary>
            /// JNI handle of R$integer, held by _members.
            /// </summary>
            internal static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Reads from the same _members as ThresholdType, so the class and the managed type
            /// stay paired.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java object. The transfer value decides who owns the handle.
            /// </summary>
            internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(
                    javaReference, transfer)
            {
            }

            /// <summary>
            /// Must name R$integer, the same name as the attribute on this class. If it named
            /// another class, the peer properties would resolve against the wrong Java type.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draroro/securedatamobile/sdw/sample/R$integer", typeof(Integer));
            [Register(".ctor", "()V", "")]
            public unsafe Integer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The same guard as in Id, so a wrapper that already has a handle never gets a
                // second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes over the local reference before the Java constructor runs, in the same
                // order as in Id.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Links to the Java class R$layout. Each constant identifies a layout resource, for use
        /// with SetContentView or a LayoutInflater. The type byte is 0x04, and the 48 entries run
        /// from 0x00 to 0x2f without gaps, in name order. For example, 0x7f04002f is 2130706432 +
        /// 262144 + 47 = 2130968623.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$layout", DoNotGenerateAcw = true)]
        public sealed class Layout : Java.Lang.Object
        {
            // aapt resource value: 0x7f040000
            [Register("abc_action_bar_title_item")]
            public const int AbcActionBarTitleItem = 2130968576;

            // aapt resource value: 0x7f040001
            [Register("abc_action_bar_up_container")]
            public const int AbcActionBarUpContainer = 2130968577;

            // aapt resource value: 0x7f040002
            [Register("abc_action_bar_view_list_nav_layout")]
            public const int AbcActionBarViewListNavLayout = 2130968578;

            // aapt resource value: 0x7f040003
            [Register("abc_action_menu_item_layout")]
            public const int AbcActionMenuItemLayout = 2130968579;

            // aapt resource value: 0x7f040004
            [Register("abc_action_menu_layout")]
            public const int AbcActionMenuLayout = 2130968580;

            // aapt resource value: 0x7f040005
            [Register("abc_action_mode_bar")]
            public const int AbcActionModeBar = 2130968581;

            // aapt resource value: 0x7f040006
            [Register("abc_action_mode_close_item_material")]
            public const int AbcActionModeCloseItemMaterial = 2130968582;

            // aapt resource value: 0x7f040007
            [Register("abc_activity_chooser_view")]
            public const int AbcActivityChooserView = 2130968583;

            // aapt resource value: 0x7f040008
            [Register("abc_activity_chooser_view_list_item")]
            public const int AbcActivityChooserViewListItem = 2130968584;

            // aapt resource value: 0x7f040009
            [Register("abc_alert_dialog_material")]
            public const int AbcAlertDialogMaterial = 2130968585;

            // aapt resource value: 0x7f04000a
            [Register("abc_dialog_title_material")]
            public const int AbcDialogTitleMaterial = 2130968586;

            // aapt resource value: 0x7f04000b
            [Register("abc_expanded_menu_layout")]
            public const int AbcExpandedMenuLayout = 2130968587;

            // aapt resource value: 0x7f04000c
            [Register("abc_list_menu_item_checkbox")]
            public const int AbcListMenuItemCheckbox = 2130968588;

            // aapt resource value: 0x7f04000d
            [Register("abc_list_menu_item_icon")]
            public const int AbcListMenuItemIcon = 2130968589;

            // aapt resource value: 0x7f04000e
            [Register("abc_list_menu_item_layout")]
            public const int AbcListMenuItemLayout = 2130968590;

            // aapt resource value: 0x7f04000f
            [Register("abc_list_menu_item_radio")]
            public const int AbcListMenuItemRadio = 2130968591;

            // aapt resource value: 0x7f040010
            [Register("abc_popup_menu_item_layout")]
            public const int AbcPopupMenuItemLayout = 2130968592;

            // aapt resource value: 0x7f040011
            [Register("abc_screen_content_include")]
            public const int AbcScreenContentInclude = 2130968593;

            // aapt resource value: 0x7f040012
            [Register("abc_screen_simple")]
            public const int AbcScreenSimple = 2130968594;

            // aapt resource value: 0x7f040013
            [Register("abc_screen_simple_overlay_action_mode")]
            public const int AbcScreenSimpleOverlayActionMode = 2130968595;

            // aapt resource value: 0x7f040014
            [Register("abc_screen_toolbar")]
            public const int AbcScreenToolbar = 2130968596;

            // aapt resource value: 0x7f040015
            [Register("abc_search_dropdown_item_icons_2line")]
            public const int AbcSearchDropdownItemIcons2line = 2130968597;

            // aapt resource value: 0x7f040016
            [Register("abc_search_view")]
            public const int AbcSearchView = 2130968598;

            // aapt resource value: 0x7f040017
            [Register("abc_select_dialog_material")]
            public const int AbcSelectDialogMaterial = 2130968599;

            // aapt resource value: 0x7f040018
            [Register("activity_main")]
            public const int ActivityMain = 2130968600;

            // aapt resource value: 0x7f040019
            [Register("cardprotect")]
            public const int Cardprotect = 2130968601;

            // aapt resource value: 0x7f04001a
            [Register("design_layout_snackbar")]
            public const int DesignLayoutSnackbar = 2130968602;

            // aapt resource value: 0x7f04001b
            [Register("design_layout_snackbar_include")]
            public const int DesignLayoutSnackbarInclude = 2130968603;

            // aapt resource value: 0x7f04001c
            [Register("design_layout_tab_icon")]
            public const int DesignLayoutTabIcon = 2130968604;

            // aapt resource value: 0x7f04001d
            [Register("design_layout_tab_text")]
            public const int DesignLayoutTabText = 2130968605;

            // aapt resource value: 0x7f04001e
            [Register("design_navigation_item")]
            public const int DesignNavigationItem = 2130968606;

            // aapt resource value: 0x7f04001f
            [Register("design_navigation_item_header")]
            public const int DesignNavigationItemHeader = 2130968607;

            // aapt resource value: 0x7f040020
            [Register("design_navigation_item_separator")]
            public const int DesignNavigationItemSeparator = 2130968608;

            // aapt resource value: 0x7f040021
            [Register("design_navigation_item_subheader")]
            public const int DesignNavigationItemSubheader = 2130968609;

            // aapt resource value: 0x7f040022
            [Register("design_navigation_menu")]
            public const int DesignNavigationMenu = 2130968610;

            // aapt resource value: 0x7f040023
            [Register("notification_media_action")]
            public const int NotificationMediaAction = 2130968611;

            // aapt resource value: 0x7f040024
            [Register("notification_media_cancel_action")]
            public const int NotificationMediaCancelAction = 2130968612;

            // aapt resource value: 0x7f040025
            [Register("notification_template_big_media")]
            public const int NotificationTemplateBigMedia = 2130968613;

            // aapt resource value: 0x7f040026
            [Register("notification_template_big_media_narrow")]
            public const int NotificationTemplateBigMediaNarrow = 2130968614;

            // aapt resource value: 0x7f040027
            [Register("notification_template_lines")]
            public const int NotificationTemplateLines = 2130968615;

            // aapt resource value: 0x7f040028
            [Register("notification_template_media")]
            public const int NotificationTemplateMedia = 2130968616;

            // aapt resource value: 0x7f040029
            [Register("notification_template_part_chronometer")]
            public const int NotificationTemplatePartChronometer = 2130968617;

            // aapt resource value: 0x7f04002a
            [Register("notification_template_part_time")]
            public const int NotificationTemplatePartTime = 2130968618;

            // aapt resource value: 0x7f04002b
            [Register("select_dialog_item_material")]
            public const int SelectDialogItemMaterial = 2130968619;

            // aapt resource value: 0x7f04002c
            [Register("select_dialog_multichoice_material")]
            public const int SelectDialogMultichoiceMaterial = 2130968620;

            // aapt resource value: 0x7f04002d
            [Register("select_dialog_singlechoice_material")]
            public const int SelectDialogSinglechoiceMaterial = 2130968621;

            // aapt resource value: 0x7f04002e
            [Register("stringprotect")]
            public const int Stringprotect = 2130968622;

            // aapt resource value: 0x7f04002f
            [Register("support_simple_spinner_dropdown_item")]
            public const int SupportSimpleSpinnerDropdownItem = 2130968623;

            /// <summary>
            /// JNI handle of R$layout, held by _members.
            /// </summary>
            internal static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Paired with ThresholdType, and both are read from this class's _members.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java object, with ownership of the handle set by transfer.
            /// </summary>
            internal Layout(IntPtr javaReference, JniHandleOwnership transfer) : base(
                    javaReference, transfer)
            {
            }

            /// <summary>
            /// Must name R$layout, matching the attribute on this class. The peer properties and
            /// the constructor all resolve the Java class through it.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draroro/securedatamobile/sdw/sample/R$layout", typeof(Layout));
            [Register(".ctor", "()V", "")]
            public unsafe Layout() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached, so each wrapper has at
                // most one peer.
                if (Handle != IntPtr.Zero)
                    return;

                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes over the local reference and must stay between Start and Finish.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Links to the Java class R$menu, which has a single entry. MenuMain identifies the menu
        /// resource passed to MenuInflater.Inflate. The type byte is 0x0d and the entry is 0, so
        /// 0x7f0d0000 is 2130706432 + 851968 = 2131558400.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$menu", DoNotGenerateAcw = true)]
        public sealed class Menu : Java.Lang.Object
        {
            // aapt resource value: 0x7f0d0000
            [Register("menu_main")]
            public const int MenuMain = 2131558400;

            /// <summary>
            /// JNI handle of R$menu, held by _members.
            /// </summary>
            internal static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Paired with ThresholdType through the same _members.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            internal Menu(IntPtr javaReference, JniHandleOwnership transfer) : base(
                    javaReference, transfer)
            {
            }

            /// <summary>
            /// Must name R$menu, matching the attribute on this class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draroro/securedatamobile/sdw/sample/R$menu", typeof(Menu));
            [Register(".ctor", "()V", "")]
            public unsafe Menu() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes over the local reference before the Java constructor runs.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Links to the Java class R$mipmap. IcLauncher identifies the launcher icon resource. The
        /// type byte is 0x03 and the entry is 0, so 0x7f030000 is 2130706432 + 196608 = 2130903040.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/draroro/securedatamobile/sdw/sample/R$mipmap", DoNotGenerateAcw = true)]
        public sealed class Mipmap : Java.Lang.Object
        {
            // aapt resource value: 0x7f030000
            [Register("ic_launcher")]
            public const int IcLauncher = 2130903040;

            /// <summary>
            /// JNI handle of R$mipmap, held by _members.
            /// </summary>
            internal static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Paired with ThresholdType through the same _members.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            internal Mipmap(IntPtr javaReference, JniHandleOwnership transfer) : base(
                    javaReference, transfer)
            {
            }

            /// <summary>
            /// Must name R$mipmap, matching the attribute on this class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draroro/securedatamobile/sdw/sample/R$mipmap", typeof(Mipmap));
            [Register(".ctor", "()V", "")]
            public unsafe Mipmap() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes over the local reference before FinishCreateInstance runs the Java
                // constructor.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }
    }
}
