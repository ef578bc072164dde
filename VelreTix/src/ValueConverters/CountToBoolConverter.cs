/*
 * Turns a bound list into true when it holds at least one item. An optional parameter can invert
 * the answer.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class CountToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not an IList, including null, counts as empty and gives false.
            bool result = (value is IList list && list.Count > 0) ? true : false;

            if (parameter == null)
            {
                return result;
            }

            bool willReverse = false;
            // bool.TryParse ignores case, so a parameter of "True" or "true" inverts the result.
            // Any other text leaves the result unchanged.
            if (bool.TryParse(parameter.ToString(), out willReverse) && willReverse)
            {
                result = !result;
            }

            return result;
		}

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
