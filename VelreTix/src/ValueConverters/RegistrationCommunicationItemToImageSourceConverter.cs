/*
 * Picks an image resource name for a registration contact entry. A masked value containing "@" is
 * treated as an email address and gets the email icon, and anything else gets the text-message
 * icon.
 */
using System;
using System.Globalization;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RegistrationCommunicationItemToImageSourceConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var model = value as RegistrationCommunicationItemModel;

            // Null and non-model values yield an empty string, which is also what ConvertBack
            // returns.
            if (model is null || !(value is RegistrationCommunicationItemModel))
            {
                return string.Empty;
            }

            // A null MaskedCommunicationText makes the comparison false, so it gets the text icon.
            return model.MaskedCommunicationText?.Contains("@") == true ? "email_icon_turquoise" : "text_icon_turquoise";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Empty;
        }
    }
}
