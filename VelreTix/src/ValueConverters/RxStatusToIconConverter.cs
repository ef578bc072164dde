/*
 * Maps a prescription status to the name of a list-item icon image. Any other defined status gets
 * a recent-prescriptions icon, and null or undefined values give null. Its cases cover the same
 * statuses as RxStatusToColorConverter, so a new status needs a case in both to get its own look.
 */
using System;
using System.Globalization;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RxStatusToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !Enum.IsDefined(typeof(PrescriptionStatus), value))
            {
                return null;
            }

            var status = (PrescriptionStatus)value;

            switch (status)
            {
                case PrescriptionStatus.Archive:
                    return "folder_icon";
                case PrescriptionStatus.Due:
                    return "info_list_item_icon";
                case PrescriptionStatus.Overdue:
                    return "icon_warning";
                case PrescriptionStatus.Ready:
                    return "check_mark_list_item_icon_dark";
                case PrescriptionStatus.InProgress:
                    return "in_progress_list_item_icon";
            }

            // None and any other defined status not listed above end up with this icon.
            return "recent_prescriptions_list_item_icon";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
