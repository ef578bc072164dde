using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Trims leading and trailing white space from the text on its way back to the source.
    /// </summary>
    public class TrimConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string text ? text.Trim() : value;
        }
    }
}
