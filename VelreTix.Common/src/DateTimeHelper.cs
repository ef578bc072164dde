using System;

namespace VelreTix.Common
{
    /// <summary>
    /// Date conversions for stored launch dates and reminder notifications.
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC as a UTC DateTime.
        /// </summary>
        public static DateTime FromUnixTime(long seconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime;
        }

        /// <summary>
        /// The start time moved by offsetMinutes. A start already past at now stays past;
        /// GetFutureStartDateByInterval moves it into the future.
        /// </summary>
        public static DateTime GetAdjustedTime(DateTime now, DateTime start, int offsetMinutes)
        {
            return start.AddMinutes(offsetMinutes);
        }

        /// <summary>
        /// The first time after now that is start plus a whole number of intervals (in days). With
        /// no interval the start is returned as it is.
        /// </summary>
        public static DateTime GetFutureStartDateByInterval(DateTime start, int intervalDays)
        {
            if (intervalDays <= 0)
            {
                return start;
            }

            var now = DateTime.Now;
            while (start <= now)
            {
                start = start.AddDays(intervalDays);
            }

            return start;
        }
    }
}
