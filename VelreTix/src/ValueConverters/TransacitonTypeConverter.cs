/*
 * Turns a TransactionType value into words for display: underscores become spaces, the text is
 * lowercased and its first letter capitalized. Any other value gives an empty text, and
 * ConvertBack returns the value unchanged.
 */
using System;
using System.Globalization;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// A payment transaction's type as words: REFUND_DUE gives "Refund due".
    /// </summary>
    public class TransacitonTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is TransactionType type))
            {
                return string.Empty;
            }

            var words = type.ToString().Replace('_', ' ').ToLowerInvariant();
            // REFUND_DUE becomes "refund due" and then "Refund due"; a value with no named member
            // prints as a number such as "7" and stays "7".
            return char.ToUpperInvariant(words[0]) + words.Substring(1);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
