/*
 * Convert turns a PayStatus into translated text, and ConvertBack hands the value back unchanged,
 * so bindings can only use it one way.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// The text for an order's pay status: pending, paid (also zero dollar), cancelled or refunded;
    /// any other status shows its name.
    /// </summary>
    public class PayStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any value that is not a PayStatus gives an empty string rather than a status
            // name.
            if (!(value is PayStatus status))
            {
                return string.Empty;
            }

            switch (status)
            {
                case PayStatus.PENDING:
                    return Translator.GetText("PAY_STATUS_PENDING");
                case PayStatus.PAID:
                // ZERO_DOLLAR falls through to the same text as PAID.
                case PayStatus.ZERO_DOLLAR:
                    return Translator.GetText("PAY_STATUS_PAID");
                case PayStatus.CANCELLED:
                    return Translator.GetText("PAY_STATUS_CANCELLED");
                case PayStatus.REFUNDED:
                    return Translator.GetText("PAY_STATUS_REFUNDED");
                default:
                    // Unlisted statuses show the raw enum name, untranslated.
                    return status.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The text is returned as is; it is not parsed back into a PayStatus.
            return value;
        }
    }
}
