/*
 * Passes any integer other than zero, negative numbers included.
 */
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public class NotZeroRule : IValidationRule<int>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(int value)
        {
			return value != 0;
        }
    }
}
