/*
 * Data template compiled from XAML whose schedule-delivery click handler opens a delivery web
 * address read from settings.
 */
using VelreTix.Common;
using VelreTix.Extensions;
using Splat;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PharmacyDeliveryOptionsDataTemplate : DataTemplate
    {
        private readonly ISettings _settings;

        public PharmacyDeliveryOptionsDataTemplate()
        {
            InitializeComponent();
            // Settings are fetched from Splat's service locator once, here, so every click reuses
            // this instance.
            _settings = Splat.Locator.Current.GetService<ISettings>();
        }

        private async void ScheduleDeliveryClicked(object sender, EventArgs e)
        {
            // The address string is parsed into a new Uri on each click.
            await WebExtension.OpenUriAsync(new Uri(_settings.READY_RX_DELIVERY_URL_SD));
        }
    }
}
