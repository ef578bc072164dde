/*
 * Maps a RefillStatus bound from the view to a translated title through Translator.GetText, so
 * each refill outcome gets a heading. Several statuses share one heading. Anything that is not a
 * RefillStatus, including null, falls back to the same unfillable title as the statuses with no
 * case of their own. Conversion is one-way.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RefillStatusToTitleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RefillStatus status;
            // A null binding or a boxed value of another type gets the unfillable title instead of
            // reaching the cast below.
            if (value != null && value is RefillStatus)
                status = (RefillStatus)value;
            else
                return Translator.GetText("QUICK_RECEIPT_TITLE_UNFILLABLE");

            switch (status)
            {
                case RefillStatus.CLOSED_DOOR:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_TITLE_CLOSED_DOOR");
                // NOT_FOUND_RX and ERROR share one title, as do the two refill-exhausted statuses
                // further down.
                case RefillStatus.NOT_FOUND_RX:
                case RefillStatus.ERROR:
                    return Translator.GetText("QUICK_RECEIPT_TITLE_NOT_FOUND_RX");
                case RefillStatus.ALREADY_IN_PROCESS:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_TITLE_ALREADY_IN_PROCESS");
                case RefillStatus.SCHEDULE_2:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_TITLE_SCHEDULE_2");
                case RefillStatus.REFILL_TOO_SOON:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_TITLE_TOO_SOON");
                case RefillStatus.NO_REFILLS_REMAINING:
                case RefillStatus.EXPIRED_WITH_REFILLS_REMAINING:
                    return Translator.GetText("QUICK_RECEIPT_GROUP_TITLE_NO_REFILLS_REMAINING");
                default:
                    return Translator.GetText("QUICK_RECEIPT_TITLE_UNFILLABLE");
            }
        }

        /// <summary>
        /// Always returns null, because there is no mapping from a title back to a status.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
