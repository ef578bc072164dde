/*
 * Shows a DateTime as two-digit month, day and year text, and returns an empty string for anything
 * else. ConvertBack passes the value back unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class DateToShortStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime dateValue;

            if (value is DateTime)
            {
                dateValue = ((DateTime)value);
            }
            else
            {
                return string.Empty;
            }

            // The slashes in the pattern are the date separator of the thread's current culture,
            // so some cultures show a different character there.
            return dateValue.ToString("MM/dd/yy");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
