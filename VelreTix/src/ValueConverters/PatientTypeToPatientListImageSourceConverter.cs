/*
 * Maps a PatientTypes value to the icon image name for a patient list item, one name per type. The
 * result is a plain string for an image binding. Null, non-PatientTypes values and members missing
 * from the switch all return null. ConvertBack throws, so only one-way bindings work.
 */
using VelreTix.DomainModel;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PatientTypeToPatientListImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var patientType = value as PatientTypes?;
            // Starting at null means both the early return and an unmatched switch case hand back
            // null.
            string imgUrl = null;
            if (null == patientType)
            {
                return imgUrl;
            }

            switch (patientType)
            {
                case PatientTypes.Self:
                    imgUrl = "my_prescription_list_item_icon";
                    break;
                case PatientTypes.Pet:
                    imgUrl = "pets_prescription_card_icon";
                    break;
                case PatientTypes.Shared:
                    imgUrl = "shared_prescription_list_item_icon";
                    break;
                case PatientTypes.Child:
                    imgUrl = "theirs_prescription_list_item_icon";
                    break;
            }
            return imgUrl;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
