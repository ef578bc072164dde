/*
 * Turns a PrescriptionStatus into translated text for use as an automation name. Null and
 * undefined values give null, and defined statuses without a case give an empty string.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RxStatusToAutomationNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null is tested first because Enum.IsDefined throws on a null argument. A numeric
            // value that is not a named member of the enum is rejected here.
            if (value == null || !Enum.IsDefined(typeof(PrescriptionStatus), value))
            {
                return null;
            }

            var status = (PrescriptionStatus)value;

            switch (status)
            {
                case PrescriptionStatus.Ready:
                    return Translator.GetText("AP_HLP_RX_BTN_READY");
                case PrescriptionStatus.InProgress:
                    return Translator.GetText("AP_HLP_RX_BTN_IN_PRG");
                case PrescriptionStatus.None:
                    return Translator.GetText("AP_HLP_RX_BTN_RECENT");
                case PrescriptionStatus.Overdue:
                // Overdue and Due share the ready-for-refill text. Archive and any other defined
                // status without a case fall through to the empty string.
                case PrescriptionStatus.Due:
                    return Translator.GetText("AP_HLP_RX_BTN_READY_FOR_REFILL");
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
