/*
 * Checks a nullable date against a range. A missing value fails, and a present one passes only
 * when it lies between MinDate and MaxDate inclusive.
 */
using System;
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public class NullableDateRangeRule : IValidationRule<DateTime?>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public bool Check(DateTime? value)
        {
            // MinDate and MaxDate must both be set, with MinDate the earlier one. Otherwise every
            // call throws, even for a null value.
            if (MinDate == MaxDate)
            {
                throw new Exception("Min and max dates cannot be the same value");
            }

            if (MinDate > MaxDate)
            {
                throw new Exception("Min date must be less than max date.");
            }

            var dateTime = value;

            if (!dateTime.HasValue)
            {
                return false;
            }

            if (dateTime.Value < MinDate)
            {
                return false;
            }

            if (dateTime.Value > MaxDate)
            {
                return false;
            }

            return true;
        }
    }
}
