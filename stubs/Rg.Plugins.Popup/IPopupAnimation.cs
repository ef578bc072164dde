// Stand-in for Rg.Plugins.Popup's IPopupAnimation (the library is not served on NuGet).
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    /// <summary>
    /// An animation that the popup navigation runs when a popup page is shown and removed.
    /// </summary>
    public interface IPopupAnimation
    {
        /// <summary>
        /// Sets the starting values before the page is shown.
        /// </summary>
        void Preparing(View content, PopupPage page);

        /// <summary>
        /// Restores the values after the page is removed.
        /// </summary>
        void Disposing(View content, PopupPage page);

        Task Appearing(View content, PopupPage page);

        Task Disappearing(View content, PopupPage page);
    }
}
