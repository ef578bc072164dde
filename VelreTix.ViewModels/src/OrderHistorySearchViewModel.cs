/*
 * Holds and validates the date range for an order history search. Construction limits the allowed
 * window to the two years ending today, defaults the range to the last year, and then attaches
 * range and ordering rules. IsValid runs those rules and reports the outcome through State and
 * Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;

namespace VelreTix.ViewModels
{
    public class OrderHistorySearchViewModel : ViewModelWithStateBase
    {
        private DateTime _defaultDate;

        public OrderHistorySearchViewModel(IOrderService orderService = null)
            : base(null, null)
        {
            Init();
        }

        // Start Date
        public ValidatableObject<DateTime> StartDate { get; set; }

        // End Date
        public ValidatableObject<DateTime> EndDate { get; set; }

        // Max Date
        public DateTime MaxDate { get; set; }

        // Min Date
        public DateTime MinDate { get; set; }

        /// <summary>
        /// Properties must be set before validation, because the rules take MinDate and MaxDate and
        /// a reference to the StartDate object when they are created.
        /// </summary>
        private void Init()
        {
            InitProperties();
            InitValidation();
        }

        /// <summary>
        /// MaxDate is today with no time part, MinDate is two years back and the default start is
        /// one year back, so the initial range spans one year inside a two-year window.
        /// </summary>
        private void InitProperties()
        {
            MaxDate = DateTime.Today;
            MinDate = MaxDate.AddYears(-2);
            _defaultDate = MaxDate.AddYears(-1);

            StartDate = new ValidatableObject<DateTime>();
            EndDate = new ValidatableObject<DateTime>();

            // Set start and end date to defaults
            StartDate.Value = _defaultDate;
            EndDate.Value = MaxDate;
        }

        private void InitValidation()
        {
            StartDate.Validations.Add(new DateRangeRule()
            {
                ValidationMessageKey = ViewModelError.StartDateRangeError,
                MinDate = MinDate,
                MaxDate = MaxDate,
            });

            EndDate.Validations.Add(new DateRangeRule()
            {
                ValidationMessageKey = ViewModelError.EndDateRangeError,
                MinDate = MinDate,
                MaxDate = MaxDate,
            });

            // This rule receives the StartDate object itself rather than its current value.
            EndDate.Validations.Add(new Validation.GreaterThanDateRule()
            {
                ValidationMessageKey = ViewModelError.DateGreaterThanError,
                CompareTo = StartDate,
            });
        }

        private bool Validate()
        {
            // Each field is validated into its own local before combining, so && short-circuiting
            // cannot skip EndDate and both fields collect their errors.
            var isStartDateValid = StartDate.Validate();
            var isEndDateValid = EndDate.Validate();

            return isStartDateValid && isEndDateValid;
        }

        private List<ViewModelError> GetErrors()
        {
            List<ViewModelError> errors = new List<ViewModelError>();
            errors.AddRange(StartDate.Errors);
            errors.AddRange(EndDate.Errors);

            return errors;
        }

        /// <summary>
        /// State is reset first. On failure every error is logged, Error takes the first one (a
        /// start date error whenever one exists), and State stays Nothing.
        /// </summary>
        public bool IsValid()
        {
            State = ViewModelState.Nothing;

            if (!Validate())
            {
                var errors = GetErrors();
                this.Log().Debug("Validation errors " + string.Join(", ", errors));
                Error = errors.First();
                return false;
            }

            State = ViewModelState.Valid;
            return true;
        }
    }
}
