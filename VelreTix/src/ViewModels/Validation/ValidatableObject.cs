/*
 * Wraps a value together with a list of validation rules and exposes the outcome as bindable
 * Errors and IsValid properties. Setting Value only raises PropertyChanged. The rules run only
 * when Validate is called, which gathers the message key of each failing rule and sets IsValid
 * from whether any failed.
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
        /// <summary>
        /// Rules are added through Validations, and the list itself is never replaced.
        /// </summary>
        private readonly List<IValidationRule<T>> _validations;
        private List<ViewModelError> _errors;
        private T _value;
        private bool _isValid;

        public List<IValidationRule<T>> Validations => _validations;

        public List<ViewModelError> Errors
        {
            get { return _errors; }
            set
            {
                _errors = value;
                OnPropertyChanged("Errors");
            }
        }

        public T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public bool IsValid
        {
            get { return _isValid; }
            set
            {
                _isValid = value;
                OnPropertyChanged("IsValid");
            }
        }

        public ValidatableObject()
        {
            // The object starts valid, so no error shows before the first Validate call.
            _isValid = true;
            _errors = new List<ViewModelError>();
            _validations = new List<IValidationRule<T>>();
        }

        public bool Validate()
        {
            Errors.Clear();

            // Each rule is checked against the current Value in list order, so two failing rules
            // give two keys in that order.
            var validationOutput = _validations.Where(v => !v.Check(Value))
                                               .Select(v => v.ValidationMessageKey);

            // Assigning a new list raises PropertyChanged for Errors, which clearing the old list
            // does not do.
            Errors = validationOutput.ToList();
            IsValid = !Errors.Any();

            return this.IsValid;
        }
    }
}
