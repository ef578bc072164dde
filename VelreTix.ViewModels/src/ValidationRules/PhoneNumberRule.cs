/*
 * Accepts exactly ten digits with no separators. For example, "5551234567" passes, while
 * "555-123-4567" or an eleven-digit number fails.
 */
using VelreTix.Common.Enums;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PhoneNumberRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var regex = new Regex(@"^\d{10}$");
            var match = regex.Match(value);
            return match.Success;
        }
    }
}
