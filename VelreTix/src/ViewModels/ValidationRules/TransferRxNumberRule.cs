/*
 * Checks string length like a required-length rule, except that an empty or null value passes.
 * Only text that is actually entered is held to MinLength and MaxLength inclusive.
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
			// The bound checks come first, so a wrong setup throws even for an empty value.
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

			if (string.IsNullOrEmpty(value))
			{
				return true;
			}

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
