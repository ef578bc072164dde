/*
 * Accepts a non-empty name of ASCII letters, spaces, straight or curly apostrophes and hyphens.
 * Digits, periods and other symbols fail, so "Amox-500" is rejected.
 */
using System.Text.RegularExpressions;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Validation
{
    public class RxNameRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var regex = new Regex($"^[a-zA-Z \\’\\'-]+$");
            var match = regex.Match(value);
            return match.Success;
        }
    }
}
