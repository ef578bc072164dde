/*
 * Accepts either exactly five digits, or a six-character code that alternates non-digit and digit
 * with an optional space after the third character.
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
            {
                return false;
            }

            Regex regexUSA = new Regex(@"^\d{5}$");
            if (regexUSA.IsMatch(value))
            {
                return true;
            }

            // \D matches any non-digit, not only letters. For example, "A1B 2C3" and "A1B2C3" both
            // pass.
            Regex regexCanada = new Regex(@"^\D\d\D ?\d\D\d$");
            if (regexCanada.IsMatch(value))
            {
                return true;
            }

            return false;
        }
    }
}
