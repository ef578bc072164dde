using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Keeps an email entry free of white space: what the user types goes back to the source
    /// without spaces, so " jo@example.com " is stored as "jo@example.com".
    /// </summary>
    public class StringToEmailConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string text ? new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray()) : value;
        }
    }
}
