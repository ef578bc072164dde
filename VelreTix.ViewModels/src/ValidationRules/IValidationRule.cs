/*
 * Pairs a boolean check on a T value with a ViewModelError message key.
 */
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public interface IValidationRule<T>
    {
        ViewModelError ValidationMessageKey { get; set; }

        bool Check(T value);
    }
}
