// Part of the stand-in for the payment SDK (a billing service that can't be had here): the SDK's own add-card
// screen, where the person types a card in. It checks the number and the expiry date; nothing is charged here.
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace POPS.Xam
{
    internal class AddCardPage : ContentPage
    {
        private readonly Entry _number = new Entry { Placeholder = "Card number", Keyboard = Keyboard.Numeric };
        private readonly Entry _expiry = new Entry { Placeholder = "Expiry (MM/YY)" };
        private readonly Label _error = new Label { Text = "Enter a valid card number and expiry date.", TextColor = Color.Red, IsVisible = false };
        private readonly Action<MetaCardData> _done;

        private AddCardPage(Action<MetaCardData> done)
        {
            _done = done;
            Title = "Add a card";
            var save = new Button { Text = "Save card" };
            var cancel = new Button { Text = "Cancel" };
            save.Clicked += async (s, e) =>
            {
                var card = ReadCard();
                _error.IsVisible = card == null;
                if (card != null)
                    await Close(card);
            };
            cancel.Clicked += async (s, e) => await Close(null);
            Content = new StackLayout { Padding = 20, Spacing = 10, Children = { _number, _expiry, _error, save, cancel } };
        }

        /// <summary>
        /// Shows the screen over the app; done gets the card typed in, or null when the person cancels.
        /// </summary>
        public static void Show(Action<MetaCardData> done)
        {
            Device.BeginInvokeOnMainThread(async () => await Application.Current.MainPage.Navigation.PushModalAsync(new AddCardPage(done)));
        }

        private async System.Threading.Tasks.Task Close(MetaCardData card)
        {
            await Navigation.PopModalAsync();
            _done(card);
        }

        /// <summary>
        /// The card typed in: 13 to 19 digits that pass the Luhn check, and an expiry MM/YY; null otherwise.
        /// </summary>
        private MetaCardData ReadCard()
        {
            var digits = new string((_number.Text ?? string.Empty).Where(char.IsDigit).ToArray());
            DateTime expiry;
            if (digits.Length < 13 || digits.Length > 19 || !PassesLuhn(digits)
                || !DateTime.TryParseExact(_expiry.Text?.Trim(), "MM/yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry))
                return null;

            var brand = digits[0] == '4' ? CardBrandType.Visa
                : digits[0] == '5' ? CardBrandType.Mastercard
                : digits.StartsWith("34") || digits.StartsWith("37") ? CardBrandType.AmericanExpress
                : digits[0] == '6' ? CardBrandType.Discover
                : CardBrandType.Unknown;
            var lastFour = digits.Substring(digits.Length - 4);
            return new MetaCardData
            {
                LastFour = lastFour,
                Brand = brand,
                Description = brand + " ending in " + lastFour,
                IsExpired = expiry.AddMonths(1) <= DateTime.Today
            };
        }

        private static bool PassesLuhn(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = digits[digits.Length - 1 - i] - '0';
                sum += i % 2 == 1 ? (d * 2 > 9 ? d * 2 - 9 : d * 2) : d;
            }
            return sum % 10 == 0;
        }
    }
}
