/*
 * Exposes the sample package's Android string resource identifiers to C# as integer constants.
 * Each constant's Register attribute ties it to a field name of the nested Java class R$string,
 * and the class also wraps that Java type so managed code can refer to it and create instances. A
 * single static JniPeerMembers object, built from the Java class path and this managed type, is
 * shared by the class handle, the peer-member override, both threshold overrides and the
 * no-argument constructor, so all of them resolve the same Java type. Reading a constant is a
 * compile-time value and makes no JNI call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Draroro.Securedatamobile.Sdw.Sample {
  public sealed partial class R : Java.Lang.Object {
    /// <java-name>com/draroro/securedatamobile/sdw/sample/R$string</java-name>
    [Register ("com/draroro/securedatamobile/sdw/sample/R$string", DoNotGenerateAcw=true)]
    public sealed partial class String : Java.Lang.Object {
      /// <java-name>abc_action_bar_home_description</java-name>
      [Register ("abc_action_bar_home_description")]
      public const int AbcActionBarHomeDescription = 2131427328;

      /// <java-name>abc_action_bar_home_description_format</java-name>
      [Register ("abc_action_bar_home_description_format")]
      public const int AbcActionBarHomeDescriptionFormat = 2131427329;

      /// <java-name>abc_action_bar_home_subtitle_description_format</java-name>
      [Register ("abc_action_bar_home_subtitle_description_format")]
      public const int AbcActionBarHomeSubtitleDescriptionFormat = 2131427330;

      /// <java-name>abc_action_bar_up_description</java-name>
      [Register ("abc_action_bar_up_description")]
      public const int AbcActionBarUpDescription = 2131427331;

      /// <java-name>abc_action_menu_overflow_description</java-name>
      [Register ("abc_action_menu_overflow_description")]
      public const int AbcActionMenuOverflowDescription = 2131427332;

      /// <java-name>abc_action_mode_done</java-name>
      [Register ("abc_action_mode_done")]
      public const int AbcActionModeDone = 2131427333;

      /// <java-name>abc_activity_chooser_view_see_all</java-name>
      [Register ("abc_activity_chooser_view_see_all")]
      public const int AbcActivityChooserViewSeeAll = 2131427334;

      /// <java-name>abc_activitychooserview_choose_application</java-name>
      [Register ("abc_activitychooserview_choose_application")]
      public const int AbcActivitychooserviewChooseApplication = 2131427335;

      /// <java-name>abc_search_hint</java-name>
      [Register ("abc_search_hint")]
      public const int AbcSearchHint = 2131427336;

      /// <java-name>abc_searchview_description_clear</java-name>
      [Register ("abc_searchview_description_clear")]
      public const int AbcSearchviewDescriptionClear = 2131427337;

      /// <java-name>abc_searchview_description_query</java-name>
      [Register ("abc_searchview_description_query")]
      public const int AbcSearchviewDescriptionQuery = 2131427338;

      /// <java-name>abc_searchview_description_search</java-name>
      [Register ("abc_searchview_description_search")]
      public const int AbcSearchviewDescriptionSearch = 2131427339;

      /// <java-name>abc_searchview_description_submit</java-name>
      [Register ("abc_searchview_description_submit")]
      public const int AbcSearchviewDescriptionSubmit = 2131427340;

      /// <java-name>abc_searchview_description_voice</java-name>
      [Register ("abc_searchview_description_voice")]
      public const int AbcSearchviewDescriptionVoice = 2131427341;

      /// <java-name>abc_shareactionprovider_share_with</java-name>
      [Register ("abc_shareactionprovider_share_with")]
      public const int AbcShareactionproviderShareWith = 2131427342;

      /// <java-name>abc_shareactionprovider_share_with_application</java-name>
      [Register ("abc_shareactionprovider_share_with_application")]
      public const int AbcShareactionproviderShareWithApplication = 2131427343;

      /// <java-name>abc_toolbar_collapse_description</java-name>
      [Register ("abc_toolbar_collapse_description")]
      public const int AbcToolbarCollapseDescription = 2131427344;

      /// <java-name>action_settings</java-name>
      [Register ("action_settings")]
      public const int ActionSettings = 2131427345;

      /// <java-name>app_name</java-name>
      [Register ("app_name")]
      public const int AppName = 2131427346;

      /// <java-name>appbar_scrolling_view_behavior</java-name>
      [Register ("appbar_scrolling_view_behavior")]
      public const int AppbarScrollingViewBehavior = 2131427347;

      /// <java-name>status_bar_notification_info_overflow</java-name>
      [Register ("status_bar_notification_info_overflow")]
      public const int StatusBarNotificationInfoOverflow = 2131427348;
      /// <summary>
      /// Built once when the type initializes, pairing the JNI class path with typeof(String) so
      /// class and constructor lookups go through one cached descriptor. The path has to match the
      /// Register attribute on the class, or the managed and Java sides would resolve different
      /// types.
      /// </summary>
      internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draroro/securedatamobile/sdw/sample/R$string", typeof (String));
      /// <summary>
      /// Raw JNI handle of the Java class, read from the shared descriptor on each access. The new
      /// modifier hides the base member of the same name, so code using this type gets R$string
      /// rather than the parent class.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Gives the Java.Lang.Object base the shared descriptor, which it uses for member access
      /// routed through this instance.
      /// </summary>
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

      /// <summary>
      /// Together with ThresholdType, tells the base class which Java class and managed type mark
      /// the boundary for dispatching calls. Both come from _members, so they always agree with
      /// class_ref.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.draroro.securedatamobile.sdw.sample']/class[@name='R.string']/constructor[@name='R.string' and count(parameter)=0]"
      [Register (".ctor", "()V", "")]
      public unsafe String () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // If an activation path has already attached a Java object, Handle is non-zero here and
        // creating a second Java instance is skipped.
        if (Handle != IntPtr.Zero)
          return;

        // JNI signature of the no-argument constructor: no parameters and a void return.
        const string __id = "()V";
        try {
          // Starts construction using the runtime type of this instead of String, so a managed
          // subclass gets its own Java peer class.
          var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
          // Binds the returned local reference to this wrapper. TransferLocalRef hands ownership
          // of that reference to the base class, which is then responsible for releasing it.
          SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
          // Runs the Java constructor on the object now bound to this wrapper. It has to come
          // after SetHandle, because it acts on that handle.
          _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        } finally {
        }
      }

      /// <summary>
      /// Used when a Java object already exists: it wraps the given reference, and transfer states
      /// how ownership of that reference is handled.
      /// </summary>
      internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }
    }

  }
}
