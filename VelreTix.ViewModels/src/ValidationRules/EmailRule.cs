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

            // Letters match in any case in the local part and domain; the last label must be 2 to 4
            // letters.
            var regex = new Regex(@"^[-a-z0-9!#$%&'*+\=?^_`{|}~]+(?:\.[-a-z0-9!#$%&'*+\=?^_`{|}~]+)*@(?:[a-z0-9]([-a-z0-9]{0,61}[a-z0-9])?\.)*([A-Za-z]{2,4})$", RegexOptions.IgnoreCase);
            var match = regex.Match(value);
            return match.Success;
        }
    }
}
