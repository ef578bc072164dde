/*
 * Builds a two-span FormattedString for a DomainModel.PharmacySummary. The first span is a
 * translated phone label; the second is the number as formatted by PhoneConverter, coloured with
 * the WeatheredBlue application resource. Any other value returns null rather than a
 * FormattedString, and ConvertBack throws.
 */
using VelreTix.Common.Resources;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PharmacyPhoneWithLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FormattedString formattedString = null;
            if (value != null && value is DomainModel.PharmacySummary pharmacySummary)
            {
                var phoneConverter = new PhoneConverter();
                // Reusing PhoneConverter means invalid or missing numbers show its Unknown
                // fallback; the target type, parameter and culture are passed straight through.
                string phoneNumberString = phoneConverter.Convert(pharmacySummary?.Phone, targetType, parameter, culture)
                    .ToString();
                formattedString = new FormattedString();
                formattedString.Spans.Add(new Span
                {
                    Text = Translator.GetText("GEN_LABEL_PHONE") + ": "
                });
                // The colour is read from Application.Current.Resources at conversion time, and
                // the cast requires the WeatheredBlue key to exist and hold a Color.
                formattedString.Spans.Add(new Span
                {
                    Text = phoneNumberString ?? "",
                    ForegroundColor = (Color)Application.Current.Resources["WeatheredBlue"]
                });
            }
            return formattedString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }

}
