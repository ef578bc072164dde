// Stand-in for Rg.Plugins.Popup's PopupNavigation (the library is not served on NuGet).
// There is no native window: the stack is plain state that a host reads to show the top popup.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        private static readonly Lazy<IPopupNavigation> _instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => _instance.Value;
    }

    internal class PopupNavigationImpl : IPopupNavigation
    {
        private readonly List<PopupPage> _popupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => _popupStack.ToList();

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
            {
                throw new ArgumentNullException(nameof(page));
            }

            if (_popupStack.Contains(page))
            {
                throw new InvalidOperationException("The page is already in PopupStack");
            }

            var animation = animate ? page.Animation : null;
            if (page.Parent == null)
            {
                page.Parent = Application.Current;
            }

            animation?.Preparing(page.Content, page);
            // Pushing only adds the page to this list and runs its callbacks and animation;
            // nothing is drawn. The library also puts the page in a native popup window above the
            // app, which this stub never does.
            _popupStack.Add(page);
            page.SendAppearing();
            page.OnAppearingAnimationBegin();
            if (animation != null)
            {
                await animation.Appearing(page.Content, page);
            }

            page.OnAppearingAnimationEnd();
        }

        public Task PopAsync(bool animate = true)
        {
            if (_popupStack.Count == 0)
            {
                throw new InvalidOperationException("No page in PopupStack");
            }

            return RemovePageAsync(_popupStack[_popupStack.Count - 1], animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            if (_popupStack.Count == 0)
            {
                throw new InvalidOperationException("No page in PopupStack");
            }

            foreach (var page in _popupStack.AsEnumerable().Reverse().ToList())
            {
                await RemovePageAsync(page, animate);
            }
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
            {
                throw new ArgumentNullException(nameof(page));
            }

            if (!_popupStack.Contains(page))
            {
                throw new InvalidOperationException("The page has not been pushed yet or has been removed already");
            }

            var animation = animate ? page.Animation : null;
            page.OnDisappearingAnimationBegin();
            if (animation != null)
            {
                await animation.Disappearing(page.Content, page);
            }

            _popupStack.Remove(page);
            page.SendDisappearing();
            page.OnDisappearingAnimationEnd();
            animation?.Disposing(page.Content, page);
            if (page.Parent == Application.Current)
            {
                page.Parent = null;
            }
        }
    }
}
