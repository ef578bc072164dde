/*
 * Reports whether the bound value is a List<byte>. Such a list gives true even when empty, and
 * null or any other type gives false. ConvertBack always returns null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class ByteListToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is List<byte> list && list != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
