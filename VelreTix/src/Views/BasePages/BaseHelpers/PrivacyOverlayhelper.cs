/*
 * Creates and toggles a white cover that is fully opaque from the start, so showing it hides
 * everything beneath it; only IsVisible ever changes. Unlike the loading helper, these calls run
 * on the calling thread, so they must come from the UI thread.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views.BasePages.BaseHelpers
{
    public static class PrivacyOverlayHelper
    {
        public static StackLayout CreateOverlay()
        {
            return new StackLayout
            {
                BackgroundColor = Color.White,
                Opacity = 1.00,
                VerticalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
        }

        public static void ShowPrivacyOverlay( StackLayout overlay)
        {
            if (overlay.IsVisible)
            {
                return;
            }

            overlay.IsVisible = true;
        }

        public static void HidePrivacyOverlay ( StackLayout overlay)
        {
            if (!overlay.IsVisible)
            {
                return;
            }

            overlay.IsVisible = false;
        }
    }
}
