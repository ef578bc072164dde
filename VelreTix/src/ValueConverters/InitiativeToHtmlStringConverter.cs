/*
 * Returns Markdown-transformed text for the content option named by the string parameter. It
 * searches PharmacyDeliveryOptions.ContentOptions in the same order, and stops under the same
 * rules, as the bool and string initiative converters. A matching option's Text is transformed
 * when present; otherwise the parameter itself is transformed.
 */
using System;
using System.Globalization;
using VelreTix.ViewModels;
using VelreTix.Common.Resources;
using Xamarin.Forms;
using VelreTix.Utils;

namespace VelreTix.ValueConverters
{
    public class InitiativeToHtmlStringConverter : IValueConverter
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
                            // Reaching an option with an empty ResourceKey stops the search and
                            // renders the parameter text instead.
                            return MarkdownSingleton.Instance.Transform(initative);
                        }

                        if (Translator.GetText(contentOption.ResourceKey) == initative)
                        {
                            return string.IsNullOrEmpty(contentOption.Text) ? MarkdownSingleton.Instance.Transform(initative) :
                                MarkdownSingleton.Instance.Transform(contentOption.Text);
                        }
                    }
                }
            }
            // This fallback covers no match and unexpected value types, and it calls
            // parameter.ToString(), so it requires a non-null ConverterParameter.
            return MarkdownSingleton.Instance.Transform(parameter.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
