/*
 * Accepts only a string of exactly five digits, such as "02139". Null, empty, ZIP+4 forms like
 * "12345-6789" and space-padded input all fail.
 */
using System.Text.RegularExpressions;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Validation
{
    public class UsZipRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var zip = value;

            var regex = new Regex(@"^\d{5}$");
            var match = regex.Match(zip);
            return match.Success;
        }
    }
}
