using VelreTix.Utils;
using Xamarin.Forms;

namespace VelreTix.Views
{
    public static class NavigationView
    {
        /// <summary>
        /// Drops every page the user opened by rooting the app's navigation at a new home page, as
        /// after a log out.
        /// </summary>
        public static void ClearNavigationStack()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage = MenuUtil.GetMenuNavigationPageByType(MainMenuPage.Home);
            });
        }
    }
}
