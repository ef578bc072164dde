using Android.App;
using Android.Content;
using Android.Views.Accessibility;

namespace VelreTix.Droid.Util
{
    /// <summary>
    /// The system's accessibility service (a screen reader such as TalkBack).
    /// </summary>
    public static class Accessibility
    {
        private static AccessibilityManager Manager => Application.Context.GetSystemService(Context.AccessibilityService) as AccessibilityManager;

        public static bool IsAccessibilityOn => Manager?.IsEnabled == true;

        /// <summary>
        /// Has the screen reader speak the text; does nothing while accessibility is off.
        /// </summary>
        public static void Announce(string text)
        {
            var manager = Manager;
            if (manager == null || !manager.IsEnabled || string.IsNullOrEmpty(text))
            {
                return;
            }

            var announcement = AccessibilityEvent.Obtain(EventTypes.Announcement);
            announcement.Text.Add(new Java.Lang.String(text));
            manager.SendAccessibilityEvent(announcement);
        }
    }
}
