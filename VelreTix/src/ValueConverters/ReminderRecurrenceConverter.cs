/*
 * Builds a readable recurrence sentence for an RxReminder, such as a daily or weekly schedule with
 * its times. Times are sorted, turned into 12-hour clock strings by
 * ConvertTimeSpanToRequiredFormat, and joined so that the translated "and" text comes before the
 * last item. Weekdays are translated by ConvertWeekdayToRequiredFormat and joined the same way.
 * The format string is chosen by recurrence type and by whether any times exist. Non-reminder
 * input and types other than Daily and Weekly give an empty string, and converting back throws.
 */
using System;
using System.Globalization;
using System.Linq;
using VelreTix.Common;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ValueConverters
{
    public class ReminderRecurrenceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rxReminder = value as RxReminder;

            var result = string.Empty;

            if (rxReminder != null)
            {
                // Null and empty RemindTimes are treated alike, which selects the format without
                // times.
                var hasRemindTimes = rxReminder.RemindTimes != null && rxReminder.RemindTimes.Any();
                var remindTimes = string.Empty;

                if (hasRemindTimes)
                {
                    // Sorting is done on the TimeSpan values before formatting, so 9:00 comes
                    // before 13:00 even though "1:00pm" would sort first as text.
                    var remindTimesList = rxReminder.RemindTimes.OrderBy(h => h).Select(ConvertTimeSpanToRequiredFormat).ToList();
                    // All items but the last are joined with commas, then the "and" text and the
                    // last item are appended. With 9:00, 13:30 and 18:05 this gives "9:00am,
                    // 1:30pm", the and-text, then "6:05pm". A single item appears alone without
                    // the and-text, and any spacing around "and" comes from the translation.
                    remindTimes = string.Join(", ", remindTimesList.Take(remindTimesList.Count() - 1))
                        + (remindTimesList.Count() > 1 ? Translator.GetText("GEN_TEXT_AND") : "")
                        + remindTimesList.LastOrDefault();
                }

                switch (rxReminder.Type)
                {
                    case RecurrenceType.Daily:

                        result = Translator.GetText("REMINDER_EVERY_DAY");

                        if (hasRemindTimes)
                        {
                            result = string.Format(Translator.GetText("REMINDER_EVERY_DAY_AT"), remindTimes);
                        }

                        break;
                    case RecurrenceType.Weekly:

                        var hasSelectedDaysOfWeek = rxReminder.DaysOfWeek != null && rxReminder.DaysOfWeek.Any();
                        var selectedDaysOfWeek = string.Empty;

                        if (hasSelectedDaysOfWeek)
                        {
                            // Days keep the order they have in DaysOfWeek; unlike times, they are
                            // not sorted.
                            var daysOfWeekList = rxReminder.DaysOfWeek.Select(ConvertWeekdayToRequiredFormat).ToList();

                            selectedDaysOfWeek = string.Join(", ", daysOfWeekList.Take(daysOfWeekList.Count() - 1))
                                + (daysOfWeekList.Count() > 1 ? Translator.GetText("GEN_TEXT_AND") : "")
                                + daysOfWeekList.LastOrDefault();
                        }

                        // With no days selected, the weekly format still receives an empty string
                        // for its day placeholder.
                        result = string.Format(Translator.GetText("REMINDER_EVERY_WEEKDAY"), selectedDaysOfWeek);

                        if (hasRemindTimes)
                        {
                            result = string.Format(Translator.GetText("REMINDER_EVERY_WEEKDAY_AT"), selectedDaysOfWeek, remindTimes);
                        }

                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null for values outside the seven named days, which string.Join and string
        /// concatenation render as empty text.
        /// </summary>
        private string ConvertWeekdayToRequiredFormat(DayOfWeek weekday)
        {
            switch (weekday)
            {
                case DayOfWeek.Sunday:
                    return Translator.GetText("GEN_TEXT_SUNDAY");
                case DayOfWeek.Monday:
                    return Translator.GetText("GEN_TEXT_MONDAY");
                case DayOfWeek.Tuesday:
                    return Translator.GetText("GEN_TEXT_TUESDAY");
                case DayOfWeek.Wednesday:
                    return Translator.GetText("GEN_TEXT_WEDNESDAY");
                case DayOfWeek.Thursday:
                    return Translator.GetText("GEN_TEXT_THURSDAY");
                case DayOfWeek.Friday:
                    return Translator.GetText("GEN_TEXT_FRIDAY");
                case DayOfWeek.Saturday:
                    return Translator.GetText("GEN_TEXT_SATURDAY");
            }

            return null;
        }

        /// <summary>
        /// Formats a time of day in 12-hour style with no space before the suffix: 0:05 becomes
        /// "12:05am", 12:00 becomes "12:00pm", 9:30 becomes "9:30am" and 15:07 becomes "3:07pm".
        /// Only Hours and Minutes are read, so seconds and any day part of the TimeSpan are
        /// ignored.
        /// </summary>
        private string ConvertTimeSpanToRequiredFormat(TimeSpan currentTime)
        {

            var formattedMinutes = ":";

            // Pads single-digit minutes to two digits, so 7 minutes reads ":07".
            if (currentTime.Minutes < 10)
            {
                formattedMinutes += "0";
            }

            formattedMinutes += currentTime.Minutes.ToString();

            if (currentTime.Hours == 0
                || currentTime.Hours == 24)
            {
                formattedMinutes = "12" + formattedMinutes + "am";
            }
            else if (currentTime.Hours == 12)
            {
                formattedMinutes = "12" + formattedMinutes + "pm";
            }
            else if (currentTime.Hours < 12)
            {
                formattedMinutes = currentTime.Hours.ToString() + formattedMinutes + "am";
            }
            else
            {
                formattedMinutes =
                    (currentTime.Hours - 12).ToString() +
                    formattedMinutes + "pm";
            }

            return formattedMinutes;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }
}
