using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class NullToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Null or empty string is hidden; any other value is visible.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool visible = value != null;
            if (value is string str)
            {
                if (string.IsNullOrEmpty(str))
                    visible = false;
            }

            if(parameter == null)
            {
                return visible;
            }

            bool keepGoing = false;
            // This is mainly to leverage the same "errors" converter for boolean to visibility as well as for null to visibility
            // can be inverted if parameter is true and is parsable
            if (Boolean.TryParse(parameter.ToString(), out keepGoing) && keepGoing)
            {
                visible = !visible;
            }

            return visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
