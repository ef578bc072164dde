/*
 * Preparing sets the content transparent and 50 units low, and Appearing brings opacity to 1 and
 * the offset to 0 together with ease-out. Disappearing runs the reverse with ease-in. Disposing
 * restores the resting values so a reused view is not left faded or shifted.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace VelreTix.PopupAnimations
{
    /// <summary>
    /// Popup animation: the content fades in while sliding up into place, and fades out sliding
    /// down.
    /// </summary>
    public class FadeAndSlide : IPopupAnimation
    {
        private const double SlideDistance = 50;
        /// <summary>
        /// In milliseconds, and shared by the fade and the slide so both end together.
        /// </summary>
        private const uint Duration = 250;

        public void Preparing(View content, PopupPage page)
        {
            // A popup without content has nothing to animate, so every hook returns early on null.
            if (content == null)
            {
                return;
            }

            content.Opacity = 0;
            content.TranslationY = SlideDistance;
        }

        public void Disposing(View content, PopupPage page)
        {
            if (content == null)
            {
                return;
            }

            content.Opacity = 1;
            content.TranslationY = 0;
        }

        public Task Appearing(View content, PopupPage page)
        {
            if (content == null)
            {
                return Task.CompletedTask;
            }

            // WhenAll completes only when both animations finish. X is passed back unchanged so
            // only the vertical offset moves.
            return Task.WhenAll(
                content.FadeTo(1, Duration, Easing.CubicOut),
                content.TranslateTo(content.TranslationX, 0, Duration, Easing.CubicOut));
        }

        public Task Disappearing(View content, PopupPage page)
        {
            if (content == null)
            {
                return Task.CompletedTask;
            }

            return Task.WhenAll(
                content.FadeTo(0, Duration, Easing.CubicIn),
                content.TranslateTo(content.TranslationX, SlideDistance, Duration, Easing.CubicIn));
        }
    }
}
