/*
 * Wraps a value together with a list of rules and the outcome of checking them. It raises change
 * notifications for Value, Errors and IsValid. Callers add rules to Validations, set Value, then
 * call Validate. Validate runs every rule against the current Value and keeps the message key of
 * each rule that fails. IsValid starts true, so a field that has never been validated shows no
 * error.
 */
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;
using System.Collections.Generic;
using System.Linq;

namespace VelreTix.ViewModels.Validation
{
    public class ValidatableObject<T> : NotifyPropertyChangedBase, IValidity
    {
        private readonly List<IValidationRule<T>> _validations;
        private List<ViewModelError> _errors;
        private T _value;
        private bool _isValid;

        public List<IValidationRule<T>> Validations
        {
            get { return _validations; }
        }

        public List<ViewModelError> Errors
        {
            get { return _errors; }
            set { _errors = value; OnPropertyChanged(); }
        }

        public T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged();
            }
        }

        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; OnPropertyChanged(); }
        }

        public ValidatableObject()
        {
            _isValid = true;
            _errors = new List<ViewModelError>();
            _validations = new List<IValidationRule<T>>();
        }

        public bool Validate()
        {
            Errors.Clear();

            // This query is deferred and runs once in ToList below. Every rule is checked in list
            // order, with no stop after the first failure.
            var errors = _validations
                .Where(v => !v.Check(Value))
                .Select(v => v.ValidationMessageKey);

            // Assigning a new list, rather than filling the cleared one, is what raises the Errors
            // change notification.
            Errors = errors.ToList();
            IsValid = !Errors.Any();

            return IsValid;
        }
    }

}
