/*
 * Renders a Pharmacy as a multi-line FormattedString. The lines are the shopping-center name,
 * street address, city line and formatted phone, and every span except the phone ends in a
 * newline. When the ConverterParameter parses as a bool, it controls whether the name is bold. A
 * null or non-Pharmacy value yields a single translated placeholder span coloured with the
 * PharmacyGray resource.
 */
using VelreTix.DomainModel;
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using Xamarin.Forms;
using VelreTix.Helpers;

namespace VelreTix.ValueConverters
{
    public class PharmacyToStringConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var formattedString = new FormattedString();
            if (value != null && value is Pharmacy)
            {
                var pharmacy = (Pharmacy)value;

                // Bold is the default, and the parameter only overrides it when it parses. For
                // example, "False" turns bold off, while "no" or any other unparseable text leaves
                // it on.
                var bold = true;
                if (parameter != null)
                {
                    var convertedVal = true;
                    if (bool.TryParse(parameter.ToString(), out convertedVal))
                    {
                        bold = convertedVal;
                    }
                }

                formattedString.Spans.Add(new Span
                {
                    Text = pharmacy.PharmacySummary.ShoppingCenterName + "\n",
                    FontAttributes = bold ? FontAttributes.Bold : FontAttributes.None
                });

                // The address and city lines are skipped when empty, so missing parts leave no
                // blank lines; the name and phone spans are added whenever a Pharmacy is given.
                if (!string.IsNullOrEmpty(pharmacy.PharmacySummary.Address))
                    formattedString.Spans.Add(new Span
                    {
                        Text = pharmacy.PharmacySummary.Address + "\n"
                    });

                // City is trimmed, but State and Zip are appended as they are, giving a line
                // shaped like City, State Zip.
                if (!string.IsNullOrEmpty(pharmacy.PharmacySummary.City))
                    formattedString.Spans.Add(new Span
                    {
                        Text = pharmacy.PharmacySummary.City?.Trim() + ", " + pharmacy.PharmacySummary.State +
                               " " + pharmacy.PharmacySummary.Zip + "\n"
                    });
                // Here the phone goes straight to StringFormatter.FormatPhone without
                // PhoneConverter's validity check or Unknown fallback.
                formattedString.Spans.Add(new Span
                {
                    Text = StringFormatter.FormatPhone(pharmacy.PharmacySummary.Phone)
                });
            }
            else
            {
                // The cast requires the PharmacyGray key to exist in Application.Current.Resources
                // and hold a Color.
                formattedString.Spans.Add(new Span
                {
                    Text = Translator.GetText("QUICK_CHOOSE_LOCATION_PLACEHOLDER"),
                    ForegroundColor = (Color)Application.Current.Resources["PharmacyGray"]
                });
                return formattedString;
            }
            return formattedString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
