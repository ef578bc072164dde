/*
 * Maps a PatientTypes value to translated alternative text for the patient image, using one
 * resource key per type. Null, non-PatientTypes values and members with no case below all give an
 * empty string.
 */
using VelreTix.DomainModel;
using System;
using System.Globalization;
using Xamarin.Forms;
using VelreTix.Common.Resources;

namespace VelreTix.ValueConverters
{
    public class PatientTypeAutomationPropertieNamesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast to a nullable enum yields null for anything that is not a boxed
            // PatientTypes, and the next check filters that out.
            var patientType = value as PatientTypes?;
            if (patientType != null)
            {
                // A new PatientTypes member needs its own case here; without one it returns an
                // empty string.
                switch (patientType)
                {
                    case PatientTypes.Self:
                        return Translator.GetText("AP_NAME_IMG_ALT_PAT");
                    case PatientTypes.Child:
                        return Translator.GetText("AP_NAME_IMG_ALT_PATS");
                    case PatientTypes.Pet:
                        return Translator.GetText("AP_NAME_IMG_ALT_PET");
                    case PatientTypes.Shared:
                        return Translator.GetText("AP_NAME_IMG_ALT_SHARED");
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
