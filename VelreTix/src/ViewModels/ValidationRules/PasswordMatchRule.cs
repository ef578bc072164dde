/*
 * Passes when the value equals the current Value of another validatable password field, using
 * ordinal string equality. An empty or null value always fails.
 */
using VelreTix.Common.Enums;
using VelreTix.ViewModels.Validation;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PasswordMatchRule : IValidationRule<string>
    {
        private ValidatableObject<string> _password;
        public PasswordMatchRule(ValidatableObject<string> password)
        {
            // Only a reference is kept, so Check sees whatever the other field holds at the moment
            // it runs.
            _password = password;
        }

        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            return _password.Value == value;
        }
    }
}
