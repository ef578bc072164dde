using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Follows the parameter's text with the count in brackets: 2 with "Quick confirm Rx" gives
    /// "Quick confirm Rx (2)".
    /// </summary>
    public class AppendCountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return $"{parameter} ({value ?? 0})";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
