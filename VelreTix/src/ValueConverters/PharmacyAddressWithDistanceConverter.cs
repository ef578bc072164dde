/*
 * Formats a Pharmacy as its trimmed summary address. When a distance is known, it appends a
 * bullet, the distance rounded to whole miles and a translated unit label. Other values give an
 * empty string, and ConvertBack throws.
 */
using VelreTix.DomainModel;
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PharmacyAddressWithDistanceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is Pharmacy)
            {
                var pharmacy = (Pharmacy)value;
                var address = pharmacy?.PharmacySummary?.Address?.Trim();
                if (pharmacy?.DistanceInMilesFromLocation != null)
                {
                    // The singular label covers distances up to and including 1.5. For example,
                    // 1.2 prints as 1 with the singular label and 3.7 prints as 4 with the plural
                    // one.
                    var distanceInMilesLabel = pharmacy?.DistanceInMilesFromLocation <= 1.5
                        ? Translator.GetText("PHARMACY_SEARCH_DIST_MILE")
                        : Translator.GetText("PHARMACY_SEARCH_DIST_MILES");
                    // If the address is null, string concatenation treats it as empty, so the line
                    // starts with the bullet.
                    return address + " • " + pharmacy?.DistanceInMilesFromLocation?.ToString("F0") + " " +
                           distanceInMilesLabel;
                }
                else
                {
                    return address;
                }
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }
}
