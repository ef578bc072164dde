/*
 * Applies the same bound checks and inclusive length range as the string-length rule, except that
 * null or empty passes. This keeps the field optional while still limiting any entered value. With
 * MinLength 5 and MaxLength 12, "" passes, "1234" fails and "123456789012" passes. Bad bounds
 * still throw, even for empty input.
 */
using System;
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public class TransferRxNumberRule : IValidationRule<string>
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
                return true;

            if (value.Length < MinLength)
                return false;

            if (value.Length > MaxLength)
                return false;

            return true;
        }
    }
}
