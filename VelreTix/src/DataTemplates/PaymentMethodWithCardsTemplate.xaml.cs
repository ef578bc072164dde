/*
 * Code-behind for a payment-method data template: tapping the change-card control shows an action
 * sheet of the cart view model's cards and stores the chosen one as its selected card.
 */
using System;
using System.Linq;
using VelreTix.Common.Resources;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentMethodWithCardsTemplate : DataTemplate
    {
        public PaymentMethodWithCardsTemplate()
        {
            InitializeComponent();
        }

        async void ChangeCard_Tapped(object sender, EventArgs e)
        {
            if (!(((Element) sender).BindingContext is CartConfirmViewModel vm))
            {
                return;
            }

            // Each option reads description plus last four digits, e.g. "Visa (1234)"; the lookup
            // below rebuilds this same label to find the card.
            var card = await Application.Current.MainPage.DisplayActionSheet(Translator.GetText("GEN_SELECT"),
                Translator.GetText("GEN_BTN_CANCEL"), null, vm.Cards
                    .Select(c => c.Description + " (" + c.LastFour + ")")
                    .ToArray());

            if (card == null)
            {
                return;
            }

            if (card != Translator.GetText("GEN_BTN_CANCEL"))
            {
                // If two cards produce the same label, the first match is taken.
                vm.SelectedCard = vm.Cards.FirstOrDefault(c =>
                    c.Description + " (" + c.LastFour + ")" == card);
            }

        }
    }
}
