/*
 * Accepts either five digits or the pattern non-digit, digit, non-digit, optional space, digit,
 * non-digit, digit, such as "A1B 2C3". \D matches any non-digit, not only letters.
 */
using VelreTix.Common.Enums;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PostCodeRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var regexUs = new Regex(@"^\d{5}$");
            if (regexUs.IsMatch(value)) return true;

            var regexUk = new Regex(@"^\D\d\D ?\d\D\d$");
            if (regexUk.IsMatch(value)) return true;

            return false;
        }
    }
}
