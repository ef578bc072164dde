using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Puts the parameter's text after the value: 3 with " items" gives "3 items"; a null value
    /// gives null.
    /// </summary>
    public class AppendStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : $"{value}{parameter}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
