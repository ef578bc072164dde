/*
 * Chooses the icon for one option in a transfer-source picker. The binding parameter names the
 * option the icon belongs to, and the bound value is the currently chosen source. The option shows
 * its "_selected" icon variant only when the two match. A missing or wrongly typed parameter
 * yields an empty string, and a missing value gives the unselected icon.
 */
using System;
using System.Globalization;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class TransferTypeToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var MitavelPharmacyIcon = "pharm_logo_in_circle";
            // Selected names are built by adding a suffix to the base names, so image resources
            // must exist under both names.
            var MitavelPharmacyIconSelected = MitavelPharmacyIcon + "_selected";
            var SomeWhereElseIcon = "somewhere_else_in_circle";
            var SomeWhereElseIconSelected = SomeWhereElseIcon + "_selected";

            var optionType = default(RxTransferSourceType);
            var transferType = default(RxTransferSourceType);

            if (parameter != null && parameter is RxTransferSourceType)
            {
                optionType = (RxTransferSourceType)parameter;
            }
            else
            {
                return string.Empty;
            }

            // When no source has been chosen yet, the option shows its plain icon.
            if (value != null && value is RxTransferSourceType)
            {
                transferType = (RxTransferSourceType)value;
            }
            else
            {
                return optionType == RxTransferSourceType.Mitavel ? MitavelPharmacyIcon : SomeWhereElseIcon;
            }

            if (optionType == transferType)
            {
                // Every source type other than Mitavel uses the somewhere-else icons.
                return optionType == RxTransferSourceType.Mitavel ? MitavelPharmacyIconSelected : SomeWhereElseIconSelected;
            }
            else
            {
                // An option that is not the chosen one shows its plain icon; for example,
                // parameter Mitavel with another source chosen gives pharm_logo_in_circle.
                return optionType == RxTransferSourceType.Mitavel ? MitavelPharmacyIcon : SomeWhereElseIcon;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
