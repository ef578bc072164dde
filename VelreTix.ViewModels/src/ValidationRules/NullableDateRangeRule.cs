/*
 * Runs the same inclusive range check as the non-nullable date rule, but a missing date fails.
 * Equal or reversed bounds throw, and that includes neither bound being set, since both then share
 * a default. For example, a value equal to MinDate passes.
 */
using VelreTix.Common.Enums;
using System;

namespace VelreTix.ViewModels.ValidationRules
{
    public class NullableDateRangeRule : IValidationRule<DateTime?>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public bool Check(DateTime? value)
        {
            if (MinDate == MaxDate)
                throw new Exception("Min and max dates cannot be the same value");

            if (MinDate > MaxDate)
                throw new Exception("Min date must be less than max date.");

            DateTime? date = value;
            if (!date.HasValue)
                return false;

            if (date.Value < MinDate)
                return false;

            if (date.Value > MaxDate)
                return false;

            return true;
        }
    }
}
