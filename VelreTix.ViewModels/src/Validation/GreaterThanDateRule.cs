/*
 * Passes a date that is equal to or later than the current Value of the linked CompareTo field.
 * That field is read at check time, and an unset link throws instead of passing.
 */
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;
using System;

namespace VelreTix.ViewModels.Validation
{
    public class GreaterThanDateRule : IValidationRule<DateTime>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public ValidatableObject<DateTime> CompareTo { get; set; }

        public bool Check(DateTime value)
        {
            if (CompareTo == null)
                throw new NullReferenceException("Compare to property cannot be null");

            if (value >= CompareTo.Value)
                return true;

            return false;
        }
    }
}
