using System;
using System.Globalization;
using System.Linq;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// The text a screen reader speaks for the chosen transfer pharmacy: its name, address, city,
    /// state and zip and phone, comma separated; without a pharmacy, the choose-location prompt.
    /// </summary>
    public class TransferPharmacyToAccessibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is RxTransferPharmacy pharmacy))
            {
                return Translator.GetText("QUICK_CHOOSE_LOCATION_PLACEHOLDER");
            }

            var cityLine = $"{pharmacy.City?.Trim()} {pharmacy.State} {pharmacy.Zip}".Trim();
            var parts = new[] { pharmacy.Name, pharmacy.Address, cityLine, StringFormatter.FormatPhone(pharmacy.PhoneNumber) };

            return string.Join(", ", parts.Where(part => !string.IsNullOrWhiteSpace(part)));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
