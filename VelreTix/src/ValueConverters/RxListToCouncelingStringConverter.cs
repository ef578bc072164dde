using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Lists a patient's prescription numbers for the counseling choice, one a line:
    /// ["123", "456"] gives "Rx #123\nRx #456". A value that is no list gives an empty text.
    /// </summary>
    public class RxListToCouncelingStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is IEnumerable<string> prescriptionNumbers))
            {
                return string.Empty;
            }

            var prefix = Translator.GetText("GEN_RX_WITH_HASH");
            return string.Join("\n", prescriptionNumbers.Select(number => prefix + number));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
