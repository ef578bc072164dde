/*
 * Returns true for any RefillStatus other than PRESCRIPTION_TRANSFERRED or SUCCESS. It returns
 * false for those two statuses, for null and for any non-RefillStatus value. Convert is
 * implemented explicitly, so it is reachable only through IValueConverter.
 */
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class RefillStatusToBoolConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RefillStatus refillStatus;
            if (value != null && value is RefillStatus)
            {
                refillStatus = (RefillStatus) value;
            }
            else
            {
                return false;
            }
            return refillStatus != RefillStatus.PRESCRIPTION_TRANSFERRED && refillStatus != RefillStatus.SUCCESS;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
