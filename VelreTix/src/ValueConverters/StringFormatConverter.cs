/*
 * Formats the bound value with a composite format string. The format comes from the binding
 * parameter, or from the string given to the constructor when no parameter is set.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class StringFormatConverter : IValueConverter
    {
        private readonly string _baseString;

        public StringFormatConverter()
        {
        }

        /// <summary>
        /// Sets the format used when no converter parameter is passed; the parameterless
        /// constructor leaves it null.
        /// </summary>
        public StringFormatConverter(string baseString = "")
        {
            _baseString = baseString;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var format = parameter != null ? parameter.ToString() : null;

            if (format == null)
            {
                format = _baseString;
            }

            // With parameter "{0} mg" and value 5, the result is "5 mg". string.Format throws
            // ArgumentNullException if the format is still null at this point.
            return string.Format(format, value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
