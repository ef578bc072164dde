/*
 * Decides whether the content option named by the string ConverterParameter is visible within a
 * PharmacyDeliveryOptions value. It walks ContentOptions in order and stops at the first option
 * that has an empty ResourceKey or whose translated key equals the parameter. A match reports
 * !IsHidden. Every other case defaults to true, so unmatched or unexpected input stays visible.
 */
using System;
using System.Globalization;
using VelreTix.ViewModels;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class InitiativeToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter is string initative)
            {
                if (value is PharmacyDeliveryOptions contentMessaging)
                {
                    foreach (var contentOption in contentMessaging.ContentOptions)
                    {
                        // An option with no ResourceKey ends the search here with true, so options
                        // after it are never compared.
                        if (string.IsNullOrEmpty(contentOption.ResourceKey))
                        {
                            return true;
                        }

                        if (Translator.GetText(contentOption.ResourceKey) == initative)
                        {
                            return !contentOption.IsHidden;
                        }
                    }
                }
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
