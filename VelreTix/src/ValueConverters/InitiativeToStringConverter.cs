/*
 * Returns display text for the content option named by the string parameter: the matching option's
 * Text when it is non-empty, otherwise the parameter. The search stops at the first option with an
 * empty ResourceKey. Unmatched or unexpected input returns the parameter object unchanged.
 */
using System;
using System.Globalization;
using VelreTix.ViewModels;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class InitiativeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter is string initative)
            {
                if (value is PharmacyDeliveryOptions contentMessaging)
                {
                    foreach (var contentOption in contentMessaging.ContentOptions)
                    {
                        if (string.IsNullOrEmpty(contentOption.ResourceKey))
                        {
                            return initative;
                        }

                        // The parameter is compared with the translated ResourceKey, not the key
                        // itself, so it must be given in its translated, current-language form.
                        if (Translator.GetText(contentOption.ResourceKey) == initative)
                        {
                            return string.IsNullOrEmpty(contentOption.Text) ? initative : contentOption.Text;
                        }
                    }
                }
            }
            return parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
