/*
 * Accepts a six-digit PIN whose numeric value lies between 100000 and 999999.
 */
using VelreTix.Common.Enums;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PhonePinRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // Requires 6 digits, as pin is a mandatory field.
            Regex regex = new Regex(@"^\d{6}$");
            if (!regex.Match(value).Success)
            {
                return false;
            }

            // A leading zero fails: "012345" matches the pattern but parses to 12345, which is
            // below the lower bound.
            int.TryParse(value, out int pin);
            return pin >= 100000 && pin <= 999999;
        }
    }
}
