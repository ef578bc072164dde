/*
 * Passes a date that lies between MinDate and MaxDate, with both ends inclusive.
 */
using System;
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public class DateRangeRule : IValidationRule<DateTime>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public bool Check(DateTime value)
        {
            // Both bounds must be set before Check is called. Left at their defaults they are
            // equal and this throws, and a reversed range throws too.
            if (MinDate == MaxDate)
            {
                throw new Exception("Min and max dates cannot be the same value");
            }

            if (MinDate > MaxDate)
            {
                throw new Exception("Min date must be less than max date.");
            }

            var dateTime = value;

            // Time of day counts, so a value later on MaxDate's day than MaxDate itself fails.
            if (dateTime < MinDate)
            {
                return false;
            }

            if (dateTime > MaxDate)
            {
                return false;
            }

            return true;
        }
    }
}
