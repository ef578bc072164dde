/*
 * Popup that offers an app update: one button opens the store link from the device service, and
 * the other records a remind-me-later date and closes the popup.
 */
using System;
using VelreTix.Extensions;
using Rg.Plugins.Popup.Services;
using Splat;
using VelreTix.PopupAnimations;
using VelreTix.Services;
using VelreTix.ViewModels;
using Rg.Plugins.Popup.Interfaces.Animations;

using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateAvailable : Rg.Plugins.Popup.Pages.PopupPage
    {
        private AppVersionValidatorViewModel _vm;

        public UpdateAvailable()
        {
            InitializeComponent();
            Animation = new FadeAndSlide();
            _vm = new AppVersionValidatorViewModel();
        }

        private void Later_Clicked(object sender, EventArgs eventArgs)
        {
            // The date is saved before the popup is popped, and PopAsync is not awaited.
            _vm.UpdateRemindMeLaterDate();
            PopupNavigation.Instance.PopAsync(true);
        }
        
        private async void Update_Clicked(object sender, EventArgs eventArgs)
        {
            // The popup stays open after the store link opens.
            await new Uri(Locator.Current.GetService<IDeviceService>().AppStoreLink).OpenUriAsync();
        }

        private void ClosePopupPageHandler(object sender, EventArgs eventArgs)
        {
            // Closes without saving a remind-me-later date.
            PopupNavigation.Instance.PopAsync(true);
        }
    }
}
