using System;
using System.Globalization;
using System.Text.RegularExpressions;
using VelreTix.Helpers;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Shows a ten digit number as "(555) 123-4567" and stores only its digits; other text is shown
    /// as given.
    /// </summary>
    public class StringToPhoneConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string phone ? StringFormatter.FormatPhone(phone) : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string phone ? Regex.Replace(phone, "[^0-9]", string.Empty) : value;
        }
    }
}
