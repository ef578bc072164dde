/*
 * Maps a bound bool to one of two check-button image names for display, and anything that is not a
 * bool, null included, to an empty string. The reverse direction always returns an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class BoolToCheckConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool converted;
            if (value is bool)
            {
                converted = (bool)value;
            }
            else
            {
                return string.Empty;
            }

            if (!converted)
            {
                return "check_button_inactive";
            }

            return "check_button_active";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Empty;
        }
    }
}
