using System;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace VelreTix.Extensions
{
    public static class NavigationExtension
    {
        /// <summary>
        /// Modal view removal when not necessary. Prevents memory leak and performance degration over time
        /// </summary>
        public static async Task PushModalAsyncSingle(this INavigation nav, Page page, bool animated = false)
        {
            // Does nothing when the top modal page already has this type, which avoids a duplicate push.
            if (nav.ModalStack.Count == 0 || nav.ModalStack.Last().GetType() != page.GetType())
            {
                await ClearNavigationStack(nav, page);

                // Clears any earlier parent so a page instance can be pushed again.
                page.Parent = null;
                await nav.PushModalAsync(page, animated);

            }
        }

        /// <summary>
        /// Push existing view into navigation backstack if not necessary. Prevents memory leak and performance degration over time
        /// </summary>
        /// <param name="nav"></param>
        /// <param name="page"></param>
        /// <param name="animated"></param>
        /// <returns></returns>
        public static async Task PushAsyncSingle(this INavigation nav, Page page, bool animated = false)
        {
            // Same rule as the modal push: the push is skipped when the top page has this type.
            if (nav.NavigationStack.Count == 0 || nav.NavigationStack.Last().GetType() != page.GetType())
            {
                await ClearNavigationStack(nav, page);

                page.Parent = null;
                await nav.PushAsync(page, animated);
            }
        }

        /// <summary>
        /// Removes pages of the same type that is being pushed or pushed modal
        /// </summary>
        /// <param name="nav"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public static async Task ClearNavigationStack(this INavigation nav, Page page)
        {
            // Removes only the first page of a matching type, then stops enumerating the stack it
            // just changed.
            foreach (Page p in nav.NavigationStack)
            {
                var result = p.GetType() == page.GetType();
                if (result)
                {
                    nav.RemovePage(p);
                    break;
                }
            }
        }
    }
}
