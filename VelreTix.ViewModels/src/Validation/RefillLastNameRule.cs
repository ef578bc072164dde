/*
 * Accepts a non-empty last name of ASCII letters, spaces, straight or curly apostrophes and
 * hyphens only. A period fails, so "St. John" is rejected while "D’Arcy-Lee" passes.
 */
using System.Text.RegularExpressions;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Validation
{
    public class RefillLastNameRule : IValidationRule<string>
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
