/*
 * Passes a non-empty string whose length lies between MinLength and MaxLength inclusive. Badly set
 * bounds throw instead of failing.
 */
using System;
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public class StringLengthRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public int MinLength { get; set; }

        public int MaxLength { get; set; }

        public bool Check(string value)
        {
            // The bounds are checked in this order, so leaving both lengths at 0 throws the
            // equal-bounds exception. MinLength must also be below MaxLength and not negative.
            if (MinLength == MaxLength)
            {
                throw new Exception("Min and max lengths cannot be the same value");
            }

            if (MinLength > MaxLength)
            {
                throw new Exception($"Min length must be less than max length. Min: {MinLength}, Max: {MaxLength}");
            }

            if (MinLength < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(MinLength), MinLength, "Min length cannot be less than zero.");
            }

            // An empty or null value fails even when MinLength is 0.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // For example, with bounds 2 and 5, "ab" and "abcde" pass, while "a" and "abcdef"
            // fail.
            if (value.Length < MinLength)
            {
                return false;
            }

            if (value.Length > MaxLength)
            {
                return false;
            }

            return true;
        }
    }
}
