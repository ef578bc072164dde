using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Negates a bool both ways; a value that is not a bool counts as false, so it gives true.
    /// </summary>
    public class InverseBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }
    }
}
