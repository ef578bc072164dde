/*
 * Formats a card number string for display as the translated ENDING_IN text and the last four
 * characters, all inside parentheses.
 */
using VelreTix.Common.Resources;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class CardNumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string str)
            {
                // Strings of four or fewer characters are shown whole. For example, "1234567890"
                // shows as the ENDING_IN text followed by 7890.
                if (str.Length > 4)
                {
                    str = str.Substring(str.Length - 4);
                }

                return "(" + Translator.GetText("ENDING_IN") + " " + str + ")";
            }
            // Input that is not a string, or is null, yields null.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
