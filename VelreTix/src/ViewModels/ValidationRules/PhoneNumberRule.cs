/*
 * Accepts only a string of exactly ten digits, with no spaces, dashes, parentheses or country
 * prefix.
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
            {
                return false;
            }

            // Requires 10digits, as phone number is a mandatory field.
            Regex regex = new Regex(@"^\d{10}$");
            // The anchors reject longer strings, so an eleven-digit number with a leading 1 fails.
            return regex.Match(value).Success;
        }
    }
}
