/*
 * Accepts a non-empty name of ASCII letters, digits, spaces, apostrophes, periods, hyphens, # and
 * &. For example, "Main St. Drug #2 & Co" passes, but any comma fails.
 */
using System.Text.RegularExpressions;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Validation
{
    public class PharmacyNameRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var regex = new Regex("^[a-zA-Z0-9 '\\.\\-\\#\\&]+$");
            return regex.Match(value).Success;
        }
    }
}
