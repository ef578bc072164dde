/*
 * Produces the translated heading for a prescription group from its RxSummaryGroupViewModel,
 * choosing the text by the group's Status. When the binding parameter reads "Count", the number of
 * items in the group is appended in parentheses. Values that are not a group view model give null.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.ViewModels;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RxToStatusStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !(value is RxSummaryGroupViewModel))
            {
                return null;
            }

            var rxGroup = (RxSummaryGroupViewModel)value;

            string status;

            switch (rxGroup.Status)
            {
                case PrescriptionStatus.Archive:
                    status = Translator.GetText("RX_GROUP_ARCHIVE");
                    break;
                case PrescriptionStatus.Overdue:
                    status = Translator.GetText("RX_GROUP_OVERDUE");
                    break;
                case PrescriptionStatus.Due:
                    status = Translator.GetText("RX_GROUP_DUE");
                    break;
                case PrescriptionStatus.Ready:
                    status = Translator.GetText("RX_GROUP_READY");
                    break;
                case PrescriptionStatus.InProgress:
                    status = Translator.GetText("RX_GROUP_IN_PROGRESS");
                    break;
                // Every status without its own case, including None, is shown as recent.
                default:
                    status = Translator.GetText("RX_GROUP_RECENT");
                    break;
            }

            // The check compares the parameter's ToString result case-sensitively, so a string
            // "Count" or any object whose ToString returns "Count" turns it on. For example, an
            // overdue group with Count 3 gives the overdue text followed by " (3)".
            if (parameter != null && parameter.ToString() == "Count")
            {
                status += string.Format(" ({0})", rxGroup.Count);
            }

            return status;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Passes the value back unchanged.
            return value;
        }
    }
}
