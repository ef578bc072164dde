/*
 * Builds a multi-line FormattedString for a transfer pharmacy, with each part on its own span. The
 * parts are the name, street address, a city/state/zip line and the formatted phone number. The
 * name is bold unless the binding parameter parses as false. Without an RxTransferPharmacy value,
 * a single span shows translated placeholder text in the PharmacyGray resource colour.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class TransferPharmacyToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var fString = new FormattedString();

            if (value != null && value is RxTransferPharmacy)
            {
                var pharmacy = value as RxTransferPharmacy;

                var showPharmacyNameInBold = true;

                // Parameter text that bool.TryParse cannot read, such as "yes", leaves the name
                // bold. Only text that parses as false, in any letter case, turns bold off.
                if (parameter != null)
                {
                    var result = true;
                    if (bool.TryParse(parameter.ToString(), out result))
                    {
                        showPharmacyNameInBold = result;
                    }
                }

                // Each line carries its own trailing "\n", so a skipped line leaves no blank gap.
                // The name line is always added, even when Name is null.
                fString.Spans.Add(new Span
                {
                    Text = pharmacy.Name + "\n",
                    FontAttributes = showPharmacyNameInBold ? FontAttributes.Bold : FontAttributes.None,
                });

                if (!string.IsNullOrEmpty(pharmacy.Address))
                {
                    fString.Spans.Add(new Span
                    {
                        Text = pharmacy.Address + "\n",
                    });
                }

                // The city line is added only when the trimmed city, the state and the zip are all
                // non-empty; if one is missing, the whole line is dropped.
                if (!string.IsNullOrEmpty(pharmacy.City?.Trim())
                    && !string.IsNullOrEmpty(pharmacy.State)
                    && !string.IsNullOrEmpty(pharmacy.Zip))
                {
                    fString.Spans.Add(new Span
                    {
                        Text = pharmacy.City?.Trim() + ", " + pharmacy.State + " " + pharmacy.Zip + "\n",
                    });
                }

                // When the phone number equals this exact text, an empty span is added in place of
                // a formatted number.
                if (string.Compare(pharmacy.PhoneNumber, "(999) 999-9999", StringComparison.InvariantCulture) == 0)
                {
                    fString.Spans.Add(new Span
                    {
                        Text = string.Empty,
                    });
                }
                else
                {
                    // How a null or unusual number is shown is decided by
                    // StringFormatter.FormatPhone.
                    fString.Spans.Add(new Span
                    {
                        Text = StringFormatter.FormatPhone(pharmacy.PhoneNumber),
                    });
                }
            }
            else
            {
                fString.Spans.Add(new Span
                {
                    Text = Translator.GetText("QUICK_CHOOSE_LOCATION_PLACEHOLDER"),
                    ForegroundColor = (Color)Application.Current.Resources["PharmacyGray"],
                });
            }

            return fString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
