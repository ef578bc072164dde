/*
 * Reports whether a bound string equals InitiativeContentConstants.DLV, ignoring case. Any
 * non-string value, including null, gives false, and ConvertBack passes its input through
 * unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using VelreTix.Common.Constants;

namespace VelreTix.ValueConverters
{
    public class InitiativeContentToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string initiativeString)
            {
                // The ordinal case-insensitive comparison accepts any upper or lower case spelling
                // of the constant.
                return initiativeString.Equals(InitiativeContentConstants.DLV, StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
