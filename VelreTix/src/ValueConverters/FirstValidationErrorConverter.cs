/*
 * Shows the first error from a bound collection of ViewModelError values as a single string. It
 * looks up a translation through the error's text key and falls back to the error's own ToString.
 * Bindings can only be one-way because ConvertBack throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class FirstValidationErrorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // A value that is not an ICollection<ViewModelError>, or an empty collection, yields
            // null, so the bound text stays empty.
            if (!(value is ICollection<ViewModelError> errorList) || errorList.Count < 1)
            {
                return null;
            }

            var firstError = errorList.ElementAt(0);
            var localText = firstError.ToString();
            var translated = Translator.GetText(Utils.CustomDialogUtil.GetTextKey(firstError));

            // The translated text is used when it is non-empty; otherwise the error's ToString
            // value is shown.
            if (!string.IsNullOrEmpty(translated))
            {
                return translated;
            }

            return localText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
