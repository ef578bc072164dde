/*
 * Maps a RefillStatus to a translated explanation. NOT_FOUND_RX and ERROR share one key, and
 * NO_REFILLS_REMAINING and EXPIRED_WITH_REFILLS_REMAINING share another. Null, non-RefillStatus
 * values and statuses with no case, such as SUCCESS or PRESCRIPTION_TRANSFERRED, fall back to the
 * unfillable text. ConvertBack returns its input unchanged.
 */
using System;
using System.Globalization;
using System.Resources;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;
namespace VelreTix.ValueConverters
{
    public class RefillStatusToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RefillStatus refillStatus;
            if (value != null && value is RefillStatus)
            {
                refillStatus = (RefillStatus)value;
            }
            else
            {
                // This uses the same key as the default case, so a missing value and an unlisted
                // status read alike.
                return Translator.GetText("QUICK_RECEIPT_UNFILLABLE");
            }

            // A new RefillStatus member needs a case here, or it shows the unfillable text.
            switch (refillStatus)
            {
                case RefillStatus.CLOSED_DOOR:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_CLOSED_DOOR");
                case RefillStatus.NOT_FOUND_RX:
                case RefillStatus.ERROR:
                    return Translator.GetText("QUICK_RECEIPT_NOT_FOUND_RX");
                case RefillStatus.ALREADY_IN_PROCESS:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_ALREADY_IN_PROCESS");
                case RefillStatus.SCHEDULE_2:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_SCHEDULE_2");
                case RefillStatus.REFILL_TOO_SOON:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_TOO_SOON");
                case RefillStatus.NO_REFILLS_REMAINING:
                case RefillStatus.EXPIRED_WITH_REFILLS_REMAINING:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_NO_REFILLS_REMAINING");
                default:
                    return Translator.GetText("QUICK_RECEIPT_UNFILLABLE");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
