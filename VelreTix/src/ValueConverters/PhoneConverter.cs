/*
 * Converts between a stored phone string and its display form. Convert parses the string to a
 * long, checks it with StringFormatter and returns the formatted number; otherwise it returns the
 * literal Unknown. ConvertBack strips every non-digit character, so formatted text goes back to
 * digits only.
 */
using VelreTix.Helpers;
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PhoneConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var stringValue = value as string;
            if (value != null && stringValue != null)
            {
                var longVal = StringFormatter.ConvertToLong(stringValue);

                if (longVal.HasValue && StringFormatter.IsPhoneNumberValid(longVal.Value))
                    return StringFormatter.FormatPhone(longVal.Value.ToString());
            }

            //if nothing valid comes in, just return Unknown
            return "Unknown";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var stringValue = value as string;
            if (stringValue != null && value != null)
            {
                // For example, (555) 123-4567 becomes 5551234567. Non-string input returns null.
                var rgx = new Regex("[^0-9]");
                return rgx.Replace(stringValue, "");
            }

            return null;
        }
    }
}
