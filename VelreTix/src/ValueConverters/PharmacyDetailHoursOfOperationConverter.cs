/*
 * Formats one PharmacyTime as a day-labelled line of opening hours. It first builds the open-close
 * range and swaps in translated closed text when the day is closed. It then returns a 24-hour
 * label, or a translated today label when OpenTime falls on the current date, or else the
 * abbreviated day name. Non-PharmacyTime values give an empty string.
 */
using VelreTix.DomainModel;
using System;
using System.Globalization;
using VelreTix.Common.Resources;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PharmacyDetailHoursOfOperationConverter : IValueConverter
    {

        /// <summary>
        /// "t" is the short time pattern and "ddd" the abbreviated day name; both use the current
        /// thread culture because the culture argument is not passed to ToString.
        /// </summary>
        private const string TIME_FORMAT = "t";
        private const string DAY_FORMAT = "ddd";



        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is PharmacyTime)
            {
                var time = (PharmacyTime)value;
                var openCloseString = time.OpenTime.ToString(TIME_FORMAT) + " - " + time.CloseTime.ToString(TIME_FORMAT);
                if (time.IsClosed)
                {
                    if (!string.IsNullOrEmpty(time.ClosedFor))
                        openCloseString = Translator.GetText("PHARMACY_DETAIL_CLOSED_FOR") + " " + time.ClosedFor;
                    else
                        openCloseString = Translator.GetText("PHARMACY_DETAIL_CLOSED") ?? "";
                }

                // The 24-hour check comes after the closed text is built, so a day flagged both
                // closed and 24-hour still shows only the 24-hour label, with no day prefix.
                if (time.Is24Hour)
                    return Translator.GetText("PHARMACY_DETAIL_24_HOURS") ?? "";

                // The comparison is against DateTime.Today, so the label depends on when the
                // binding is evaluated.
                if (time.OpenTime.Date == DateTime.Today)
                    return Translator.GetText("PHARMACY_DETAIL_TODAY") + ": " + openCloseString;

                return time.OpenTime.ToString(DAY_FORMAT) + ": " + openCloseString;
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }
}
