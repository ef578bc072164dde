using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Puts a text before the value: the converter parameter when there is one, else
    /// PrependedText. "12345" with "Rx #" gives "Rx #12345"; a null value gives null.
    /// </summary>
    public class StringPrependConverter : IValueConverter
    {
        public string PrependedText { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            return $"{parameter ?? PrependedText}{value}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
