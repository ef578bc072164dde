using VelreTix.Common.Enums;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class RegistrationEmailRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var regex = new Regex($@"^[_A-Za-z0-9-]+(\.[_A-Za-z0-9-]+)*@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*(\.[A-Za-z]{{2,}})$");
            var match = regex.Match(value);
            return match.Success;
        }
    }
}
