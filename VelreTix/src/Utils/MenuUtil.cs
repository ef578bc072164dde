using VelreTix.Views;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class MenuUtil
    {
        /// <summary>
        /// A navigation rooted at a new page of the given kind.
        /// </summary>
        public static NavigationPage GetMenuNavigationPageByType(MainMenuPage page)
        {
            switch (page)
            {
                case MainMenuPage.Patients:
                    return GetMenuNavigationPage(new PatientsView());
                default:
                    return GetMenuNavigationPage(new HomeView());
            }
        }

        /// <summary>
        /// A navigation whose root, and so current page, is the given page.
        /// </summary>
        public static NavigationPage GetMenuNavigationPage(ContentMainPageBase page)
        {
            return new NavigationPage(page);
        }
    }
}
