/*
 * Passes a date from MinDate to MaxDate, with both ends inclusive, so a value equal to MaxDate
 * passes. Equal or reversed bounds throw on every check. Left unset, both bounds default to the
 * same value, so they must be set before use.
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
            if (MinDate == MaxDate)
                throw new Exception("Min and max dates cannot be the same value");

            if (MinDate > MaxDate)
                throw new Exception("Min date must be less than max date.");

            DateTime date = value;
            if (date < MinDate)
                return false;

            if (date > MaxDate)
                return false;

            return true;
        }
    }
}
