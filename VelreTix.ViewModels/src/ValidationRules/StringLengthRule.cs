/*
 * Passes a non-empty string whose length lies from MinLength to MaxLength inclusive. The bounds
 * are checked on every call before the value: equal, reversed or negative bounds throw, so with
 * both left at zero the first check throws. For example, bounds 2 and 5 accept "ab" and "abcde"
 * and reject "a" and "abcdef".
 */
using VelreTix.Common.Enums;
using System;

namespace VelreTix.ViewModels.ValidationRules
{
    public class StringLengthRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public int MinLength { get; set; }

        public int MaxLength { get; set; }

        public bool Check(string value)
        {
            if (MinLength == MaxLength)
                throw new Exception("Min and max lengths cannot be the same value");

            if (MinLength > MaxLength)
                throw new Exception($"Min length must be less than max length. Min: {MinLength}, Max: {MaxLength}");

            if (MinLength < 0)
                throw new ArgumentOutOfRangeException(nameof(MinLength), MinLength, "Min length cannot be less than zero.");

            if (string.IsNullOrEmpty(value))
                return false;

            if (value.Length < MinLength)
                return false;

            if (value.Length > MaxLength)
                return false;

            return true;
        }
    }
}
