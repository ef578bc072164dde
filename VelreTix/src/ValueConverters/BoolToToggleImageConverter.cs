/*
 * Builds an image name by adding "active" or "inactive" to the string given as the converter
 * parameter, so one converter can serve several toggle image sets.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class BoolToToggleImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be a string or null. With null the result is just the suffix, for
            // example true gives "active".
            var type = (string)parameter;
            // A value of any type other than bool gets the inactive image.
            if (value.GetType() != typeof(bool))
            {
                return type + "inactive";
            }

            var converted = (bool)value;
            if (!converted)
            {
                return type + "inactive";
            }

            return type + "active";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }
    }
}
