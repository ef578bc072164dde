/*
 * Describes how many prescriptions a transfer covers, as translated text. Requests of type ALL get
 * a fixed phrase, and any other type gets a count formatted into a singular or plural template.
 */
using System;
using System.Globalization;
using System.Linq;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class TransferToPrescriptionsStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !(value is RxTransfer))
            {
                return null;
            }

            var transfer = (RxTransfer)value;

            if (transfer.Request.TypeId == RxTransReqType.ALL)
            {
                return Translator.GetText("TRANSFERRING_ALL_PRESCRIPTIONS");
            }
            else
            {
                // Missing lists count as zero, and photo entries count only when they have an
                // Image. For example, two manual entries plus three photos, one without an image,
                // give 4 and the plural text. Exactly 1 picks the singular text, and 0 uses the
                // plural one.
                var manualSize = transfer.ManualRxs?.Count ?? 0;
                var uploadedSize = transfer.PhotoRxs?.Count(rx => rx.Image != null) ?? 0;
                return string.Format(manualSize + uploadedSize == 1 ?
                    Translator.GetText("TRANSFERRING_NUM_PRESCRIPTION") :
                    Translator.GetText("TRANSFERRING_NUM_PRESCRIPTIONS"),
                    manualSize + uploadedSize);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
