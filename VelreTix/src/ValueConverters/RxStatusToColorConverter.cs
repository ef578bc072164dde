/*
 * Chooses a status colour for a prescription by looking up named Color entries in the
 * application's resource dictionary. Each listed status has its own resource key, other defined
 * statuses get DarkGrey, and null or undefined values give null. The keys must exist in
 * Application.Current.Resources when the binding is evaluated.
 */
using System;
using System.Globalization;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RxStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The null check comes before Enum.IsDefined, which throws on a null argument.
            if (value == null || !Enum.IsDefined(typeof(PrescriptionStatus), value))
            {
                return null;
            }

            var status = (PrescriptionStatus)value;

            switch (status)
            {
                case PrescriptionStatus.Archive:
                    return (Color)Application.Current.Resources["RxGray"];
                case PrescriptionStatus.Due:
                    return (Color)Application.Current.Resources["Yellow"];
                case PrescriptionStatus.Overdue:
                    return (Color)Application.Current.Resources["RxRed"];
                case PrescriptionStatus.Ready:
                    return (Color)Application.Current.Resources["Turquoise"];
                case PrescriptionStatus.InProgress:
                    return (Color)Application.Current.Resources["PharmacyBlue"];
            }

            // Any defined status not matched above, for example None, gets DarkGrey.
            return (Color)Application.Current.Resources["DarkGrey"];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the value unchanged; there is no lookup from a colour back to a status.
            return value;
        }
    }
}
