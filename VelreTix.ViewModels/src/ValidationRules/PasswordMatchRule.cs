/*
 * Passes when a non-empty confirmation equals the password field's current Value, read at each
 * check, using ordinal case-sensitive string equality. An empty confirmation fails even when the
 * password is also empty.
 */
using VelreTix.Common.Enums;
using VelreTix.ViewModels.Validation;

namespace VelreTix.ViewModels.ValidationRules
{
    /// <summary>
    /// Used to check that passwords match
    /// </summary>
    public class PasswordMatchRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        ValidatableObject<string> _password;

        public PasswordMatchRule(ValidatableObject<string> password)
        {
            _password = password;
        }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            return _password.Value == value;
        }
    }
}
