using System;
using System.Globalization;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    /// <summary>
    /// Shows an amount in US dollars: 12.5 gives "$12.50". A value that is not a number is shown
    /// as given.
    /// </summary>
    public class DoubleToCurrencyConverter : IValueConverter
    {
        private static readonly CultureInfo UsCulture = new CultureInfo("en-US");

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case double amount:
                    return amount.ToString("C", UsCulture);
                case decimal amount:
                    return amount.ToString("C", UsCulture);
                case float amount:
                    return amount.ToString("C", UsCulture);
                default:
                    return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
