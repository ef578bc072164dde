/*
 * Prefixes a RegistrationCommunicationItemModel's masked address with a translated label. Text
 * containing @ gets the email label; anything else, including null text, gets the COMM_LABEL_TEXT
 * label. Non-model values give an empty string.
 */
using System.Globalization;
using VelreTix.Common.Resources;
using Xamarin.Forms;
using VelreTix.Helpers;

namespace VelreTix.ValueConverters
{
    public class PrependVerificationTypeConverter : IValueConverter
    {
        /// <summary>
        /// Because Convert is an explicit interface implementation, it can only be called through
        /// an IValueConverter reference.
        /// </summary>
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if(!(value is DomainModel.RegistrationCommunicationItemModel communication) ||
               !(communication is DomainModel.RegistrationCommunicationItemModel))
            {
                return string.Empty;
            }

            // The != true test treats a null MaskedCommunicationText as not an email, and the null
            // text then appends as empty after the space.
            return (communication.MaskedCommunicationText?.Contains("@") != true
                       ? Translator.GetText("COMM_LABEL_TEXT")
                       : Translator.GetText("COMM_LABEL_EMAIL")) + " " + communication.MaskedCommunicationText;
        }


        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return string.Empty;
        }
    }
}
