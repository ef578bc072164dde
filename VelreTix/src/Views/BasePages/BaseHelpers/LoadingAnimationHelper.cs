/*
 * Builds a page's loading layer and toggles it. The Create methods make the parts, and
 * CreateAbsoluteLayout stacks them with a privacy overlay so that each later child is drawn above
 * the earlier ones. ShowLoadingAnimation and HideLoadingAnimation change the overlay and spinner
 * together on the main thread, using the overlay's visibility as their shared state. BaseHelper
 * separately pushes an error popup built from a ViewModelError and falls back to a plain alert.
 */
using System.Linq;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.Views.BasePages.BaseHelpers
{
    public static class BaseHelper
    {
        public static void DisplayErrorMessage(VelreTix.Common.Enums.ViewModelError error, Page caller)
        {
            // Runs on the main thread because popup navigation and alerts touch the UI, so callers
            // on any thread can use it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Skips the push when any CustomDialog is already on the popup stack, so a
                    // burst of errors shows only one dialog.
                    if (!Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Any(dialog => dialog is CustomDialog))
                    {
                        await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(Utils.CustomDialogUtil.GetCustomDialogFromError(error, caller));
                    }
                }
                catch (System.Exception ex)
                {
                    // If building or pushing the dialog throws, a plain alert with the generic
                    // localized error texts is shown on the caller page instead.
                    await caller.DisplayAlert(Translator.GetText("GEN_TITLE_ALERT_ERROR"), Translator.GetText("GEN_TEXT_ERR_UNKNOWN"), Translator.GetText("GEN_BTN_OK"));         
                }

            });
        }
    }

    public static class LoadingAnimationHelper
    {
        /// <summary>
        /// Each view gets bounds (0, 0, 1, 1) with AbsoluteLayoutFlags.All, which makes position
        /// and size proportional, so every view fills the whole layout. The Add order puts the
        /// privacy overlay on top, then the spinner, the loading overlay and the content.
        /// </summary>
        public static AbsoluteLayout  CreateAbsoluteLayout(StackLayout pageContent, StackLayout overlay, ActivityIndicator spinner, StackLayout privacyOverlay)

        {
            AbsoluteLayout.SetLayoutBounds(pageContent, new Rectangle(0, 0, 1.0, 1.0));
            AbsoluteLayout.SetLayoutFlags(pageContent, AbsoluteLayoutFlags.All);

            AbsoluteLayout.SetLayoutBounds(overlay, new Rectangle(0, 0, 1.0, 1.0));
            AbsoluteLayout.SetLayoutFlags(overlay, AbsoluteLayoutFlags.All);

            AbsoluteLayout.SetLayoutBounds(spinner, new Rectangle(0, 0, 1.0, 1.0));
            AbsoluteLayout.SetLayoutFlags(spinner, AbsoluteLayoutFlags.All);

            AbsoluteLayout.SetLayoutBounds(privacyOverlay, new Rectangle(0, 0, 1.0, 1.0));
            AbsoluteLayout.SetLayoutFlags(privacyOverlay, AbsoluteLayoutFlags.All);

            var layout = new AbsoluteLayout();
            layout.Children.Add(pageContent);
            layout.Children.Add(overlay);
            layout.Children.Add(spinner);
            layout.Children.Add(privacyOverlay);

            return layout;
        }

        /// <summary>
        /// Starts hidden and stopped until ShowLoadingAnimation runs. Android gets a scale of 0.25
        /// and other platforms 2.
        /// </summary>
        public static ActivityIndicator CreateSpinner()
        {
            return new ActivityIndicator
            {
                IsRunning = false,
                IsVisible = false,
                Scale = Device.RuntimePlatform == "Android" ? 0.25 : 2,
                Color = (Color)Application.Current.Resources["PharmacyBlue"]
            };
        }

        public static StackLayout CreateOverlay()
        {
            return new StackLayout
            {
                BackgroundColor = Color.White,
                Opacity = 0.00,
                VerticalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
        }

        public static StackLayout CreateContent()
        {
            return new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand
            };
        }

        public static void ShowLoadingAnimation(IAnimatable context, StackLayout overlay, ActivityIndicator spinner)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // A visible overlay means the animation is already showing, so repeat calls do
                // nothing. The spinner is not checked, so it stays in step with the overlay only
                // when both change through these two methods.
                if (overlay.IsVisible)
                {
                    return;
                }

                overlay.IsVisible = true;
                spinner.IsVisible = true;
                overlay.Opacity = 1.00;
                spinner.IsRunning = true;
            });
        }

        public static void HideLoadingAnimation(IAnimatable context, StackLayout overlay, ActivityIndicator spinner)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!overlay.IsVisible)
                {
                    return;
                }

                overlay.IsVisible = false;
                spinner.IsVisible = false;
                overlay.Opacity = 0.00;
                spinner.IsRunning = false;
            });
        }
    }
}
