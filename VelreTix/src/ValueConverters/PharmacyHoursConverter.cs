/*
 * Summarises a PharmacyDetailModel's opening state for the current day from its HoursOfOperation
 * list, indexed by day of week. It checks the closed flag first, then the 24-hour flag, then
 * whether the current time of day lies inside the open-close window. If the pharmacy is open, it
 * reports the closing time. Results depend on the device clock when the binding is evaluated, and
 * the converter does not refresh them.
 */
using System;
using System.Globalization;
using System.Linq;

using VelreTix.SharedModel;
using VelreTix.Common.Resources;

using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class PharmacyHoursConverter : IValueConverter
    {
        /// <summary>
        /// The fixed pattern is formatted with the current culture because no provider is passed;
        /// in en-US, 17:00 prints as 5:00 PM.
        /// </summary>
        private const string TIME_FORMAT = "h:mm tt";

        /// <summary>
        /// Summarises today's hours: closed text (also outside today's opening hours), open now, or
        /// open now with closing time; any missing data gives an empty string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (!(value is PharmacyDetailModel pharmacy))
                return string.Empty;
            if (pharmacy.PharmacySummary?.HoursOfOperation == null ||
                !pharmacy.PharmacySummary.HoursOfOperation.Any())
                return string.Empty;

            var pharmacyHours = pharmacy.PharmacySummary.HoursOfOperation;
            // DayOfWeek numbers Sunday 0 through Saturday 6, so the list has to start with Sunday
            // and stay in weekday order.
            var todayIndex = (int)DateTime.Now.DayOfWeek; //returns zero indexed day

            // A list shorter than today's index gives an empty string instead of throwing; for
            // example, five entries on a Saturday (index 6).
            if (pharmacyHours.Count <= todayIndex)
            {
                return string.Empty;
            }

            var pharmacyDay = pharmacyHours.ElementAt(todayIndex);
            if (pharmacyDay.IsClosed)
            {
                if (!string.IsNullOrEmpty(pharmacyDay.ClosedFor?.ToString()))
                    return string.Format("{0} {1}", Translator.GetText("PHARMACY_DETAIL_CLOSED_FOR"), pharmacyDay.ClosedFor);
                else
                    return Translator.GetText("PHARMACY_DETAIL_CLOSED");
            }

            if (pharmacyDay.Is24Hour)
            {
                return Translator.GetText("PHARMACY_OPEN_NOW");
            }

            var now = DateTime.Now.TimeOfDay;
            // The window is half-open. With hours of 09:00 to 21:00, both 08:59 and 21:00 read as
            // closed, while 20:59 reads as open.
            if (now < pharmacyDay.OpenTime.TimeOfDay || now >= pharmacyDay.CloseTime.TimeOfDay)
            {
                return Translator.GetText("PHARMACY_DETAIL_CLOSED");
            }

            // The open-now text and the closes-at text with the formatted CloseTime are joined by
            // a middle dot.
            return $"{Translator.GetText("PHARMACY_OPEN_NOW")} · {Translator.GetText("PHARMACY_CLOSES_AT")} {pharmacyDay.CloseTime.ToString(TIME_FORMAT)}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }
}
