/*
 * Explains why the app is blocked. A non-empty required OS version means the device's OS is too
 * old, so the message includes that version and the update button is hidden. Otherwise the page
 * asks for an app update, and its button opens the store link.
 */
using System;
using VelreTix.Extensions;
using VelreTix.Services;
using VelreTix.Common.Resources;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnavailableView : ContentPage
    {
        private bool _invalidOs;
        private string _requiredOsVersion;

        public UnavailableView()
            : this(null)
        {
        }

        public UnavailableView(string requiredOsVersion)
        {
            InitializeComponent();

            // Null and empty both select the update case, and the parameterless constructor passes
            // null.
            _invalidOs = !String.IsNullOrEmpty(requiredOsVersion);
            _requiredOsVersion = requiredOsVersion;

            Init();
        }

        private void Init()
        {
            if (_invalidOs)
            {
                Description.Text = String.Format(Translator.GetText("BLOCK_TEXT_OS"), _requiredOsVersion);
            }
            else
            {
                Description.Text = Translator.GetText("BLOCK_TEXT_UPDATE");
            }

            UpdateButton.IsVisible = !_invalidOs;
        }

        private async void UpdateButton_Clicked(object sender, EventArgs e)
        {
            var uri = new Uri(Locator.Current.GetService<IDeviceService>().AppStoreLink);
            await uri.OpenUriAsync();
        }
    }
}
