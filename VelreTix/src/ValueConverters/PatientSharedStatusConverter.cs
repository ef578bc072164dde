/*
 * Builds a status line for a SharedUsersViewModel: the user's name, a space, then translated
 * pending or accepted text chosen by IsPending. Any other value, including null, gives an empty
 * string.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.ViewModels;
using VelreTix.ViewModels.Patients;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PatientSharedStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is SharedUsersViewModel sharedUser)
            {
                // IsPending alone picks the suffix, so every non-pending user is labelled
                // accepted.
                if (sharedUser.IsPending)
                {
                    return $"{sharedUser.Name} " + Translator.GetText("SHARED_TEXT_PENDING");
                }
                else
                {
                    return $"{sharedUser.Name} " + Translator.GetText("SHARED_TEXT_ACCEPTED");
                }
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
