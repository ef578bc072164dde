using System.Text.RegularExpressions;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Validation
{
    public class RxNumberRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            bool isValid = false;

            if (string.IsNullOrEmpty(value))
            {
                isValid = false;
            }
            else
            {
                // Anchored, so only a string that is exactly seven digits, a hyphen and four digits
                // matches, e.g. "1234567-1234".
                var regex = new Regex(@"^(\d{7})\-(\d{4})\z");
                isValid = regex.IsMatch(value);
            }

            return isValid;
        }
    }
}
