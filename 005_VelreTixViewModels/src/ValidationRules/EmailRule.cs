using VelreTix.Common.Enums;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class EmailRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            // Lowercase only before the final label, so an address with uppercase letters in the
            // local part or domain fails; the last label must be 2 to 4 letters.
            var regex = new Regex(@"^[-a-z0-9!#$%&'*+\=?^_`{|}~]+(?:\.[-a-z0-9!#$%&'*+\=?^_`{|}~]+)*@(?:[a-z0-9]([-a-z0-9]{0,61}[a-z0-9])?\.)*([A-Za-z]{2,4})$");
            var match = regex.Match(value);
            return match.Success;
        }
    }
}
