/*
 * Checks the validation rules one by one with a passing and a failing input each, then the
 * validation of the refill, reminder and order-history view models. The view model tests call a
 * validate method, then read the error it recorded in Errors or Error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.ViewModels;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Xunit;

namespace VelreTix.Tests
{
    public class ValidationRuleTests
    {
        [Fact]
        public void TextRules_PassAndFail()
        {
            Assert.True(new EmailRule().Check("ann.lee@example.com"));
            Assert.False(new EmailRule().Check("ann.lee@"));
            // EmailRule accepts upper case as well as lower case.
            Assert.True(new EmailRule().Check("Ann.Lee@Example.com"));
            Assert.True(new RegistrationEmailRule().Check("Ann_Lee@Example.org"));
            Assert.False(new RegistrationEmailRule().Check("ann lee@example.org"));
            Assert.True(new PersonNameRule().Check("Mary-Jane O'Neil Jr."));
            Assert.False(new PersonNameRule().Check("R2D2"));
            // A typographic apostrophe is accepted, but a space or a period makes the name fail.
            Assert.True(new RefillLastNameRule().Check("O’Neil"));
            Assert.False(new RefillLastNameRule().Check("Neil Jr."));
            Assert.True(new RxNameRule().Check("Lisinopril"));
            Assert.False(new RxNameRule().Check("Lisinopril 10mg"));
            Assert.True(new PharmacyNameRule().Check("Main St. Pharmacy #12 & Co"));
            Assert.False(new PharmacyNameRule().Check("Pharmacy_One"));
            Assert.True(new UsZipRule().Check("12345"));
            // Only five-digit ZIPs pass; the ZIP+4 form fails.
            Assert.False(new UsZipRule().Check("12345-6789"));
            Assert.True(new PostCodeRule().Check("A1B 2C3"));
            Assert.False(new PostCodeRule().Check("1234"));
            Assert.True(new RxNumberRule().Check("1234567-0101"));
            // Rx numbers need seven digits, a dash and four digits. Six digits before the dash, or
            // five after it, fail.
            Assert.False(new RxNumberRule().Check("123456-0101"));
            Assert.False(new RxNumberRule().Check("1234567-01012"));
            Assert.True(new PhoneNumberRule().Check("5551234567"));
            Assert.False(new PhoneNumberRule().Check("555-123-4567"));
            Assert.True(new PhonePinRule().Check("123456"));
            // A PIN beginning with 0 fails even at six digits.
            Assert.False(new PhonePinRule().Check("012345"));
            Assert.True(new PasswordRule().Check("secret12"));
            // The password must hold both letters and digits; all letters or all digits fail.
            Assert.False(new PasswordRule().Check("secretsecret"));
            Assert.False(new PasswordRule().Check("12345678"));
            Assert.True(new RequiredRule<string>().Check("x"));
            // A string of only spaces counts as empty.
            Assert.False(new RequiredRule<string>().Check("  "));
            // MaxLength is inclusive: with a maximum of 3, "abc" passes and "abcd" fails.
            Assert.True(new StringLengthRule { MinLength = 1, MaxLength = 3 }.Check("abc"));
            Assert.False(new StringLengthRule { MinLength = 1, MaxLength = 3 }.Check("abcd"));
            // A null Rx number passes, but a value that is given still has to meet the length
            // limits.
            Assert.True(new TransferRxNumberRule { MinLength = 1, MaxLength = 3 }.Check(null));
            Assert.False(new TransferRxNumberRule { MinLength = 1, MaxLength = 3 }.Check("abcd"));

            // PasswordMatchRule checks its input against password.Value.
            var password = new ValidatableObject<string> { Value = "secret12" };
            Assert.True(new PasswordMatchRule(password).Check("secret12"));
            Assert.False(new PasswordMatchRule(password).Check("secret13"));
        }

        [Fact]
        public void ListNumberAndDateRules_PassAndFail()
        {
            Assert.True(new NotEmptyListRule<int>().Check(new ObservableCollection<int> { 1 }));
            Assert.False(new NotEmptyListRule<int>().Check(new ObservableCollection<int>()));
            // Any non-zero value passes, negatives included.
            Assert.True(new NotZeroRule().Check(-1));
            Assert.False(new NotZeroRule().Check(0));

            var today = DateTime.Today;
            var range = new DateRangeRule { MinDate = today.AddDays(-10), MaxDate = today };
            // MinDate itself is inside the range, and one day past MaxDate is outside it.
            Assert.True(range.Check(today.AddDays(-10)));
            Assert.False(range.Check(today.AddDays(1)));
            var nullableRange = new NullableDateRangeRule { MinDate = today.AddDays(-10), MaxDate = today };
            Assert.True(nullableRange.Check(today));
            // The nullable form rejects null instead of skipping it.
            Assert.False(nullableRange.Check(null));
            var greater = new GreaterThanDateRule { CompareTo = new ValidatableObject<DateTime> { Value = today } };
            // A date equal to CompareTo passes, so equal counts as enough.
            Assert.True(greater.Check(today));
            Assert.False(greater.Check(today.AddDays(-1)));
        }
    }

    public class RefillViewModelTests
    {
        [Fact]
        public void RefillStart_RejectsEmptyAndDuplicateListsAndStopsAtTwenty()
        {
            var vm = new RefillStartViewModel(new RefillOrderViewModel());
            // A new view model has no prescriptions, so it fails with the required-list error.
            Assert.False(vm.ValidateRefill());
            Assert.Contains(ViewModelError.REQUIRED_RXS_LIST_ERROR, vm.PrescriptionNumbers.Errors);

            vm.AddPrescription("1234567-0101", "Lee");
            Assert.True(vm.ValidateRefill());

            // Adding the same number and name again makes the list fail with the uniqueness error.
            vm.AddPrescription("1234567-0101", "Lee");
            Assert.False(vm.ValidateRefill());
            Assert.Contains(ViewModelError.UNIQUE_RXS_LIST_ERROR, vm.PrescriptionNumbers.Errors);

            // Two entries plus 25 more is 27 attempts, but the list stops at 20 and Add Another
            // turns off.
            for (var i = 0; i < 25; i++)
            {
                vm.AddPrescription($"{7000000 + i}-0101", "Lee");
            }

            Assert.Equal(20, vm.PrescriptionNumbers.Value.Count);
            Assert.False(vm.IsAddAnotherEnabled);
        }

        [Fact]
        public void AuthenticatedRefillStart_WantsOneToTwentySelected()
        {
            // 21 refillable items, one more than can be selected at once.
            var items = Enumerable.Range(0, 21).Select(i => new AuthenticatedRefillSummaryViewModel
            {
                RxNumber = (7000000 + i).ToString(),
                StoreNumber = "0101",
                IsRefillable = true
            }).ToList();
            var vm = new AuthenticatedRefillStartViewModel(new RefillOrderViewModel(), items);

            Assert.False(vm.Validate());
            Assert.Equal(ViewModelError.NoPrescriptionSelected, vm.Error);

            // Selection matches an item by both Rx number and store number.
            vm.SetSelected("7000000", "0101");
            Assert.True(vm.Validate());

            vm.SelectAll();
            Assert.Equal(21, vm.SelectedItemsCount);
            // 21 selected passes the upper limit of 20, so the maximum-selected error is reported.
            Assert.False(vm.Validate());
            Assert.Equal(ViewModelError.MaximumPrescriptionSelected, vm.Error);
        }
    }

    public class ReminderAndOrderHistoryViewModelTests
    {
        [Fact]
        public void WeeklyReminderWithoutWeekdays_ReportsTheWeekdayError()
        {
            var vm = new ReminderAddEditViewModel("Time for your medication", newReminderName: "Evening");
            // Weekly recurrence with no weekdays chosen, which the save check rejects.
            vm.ChosenRecurrenceType = (int)RecurrenceType.Weekly;

            Assert.False(vm.IsReminderSaved());
            Assert.Equal(ViewModelError.ReminderCustomDaysRequired, vm.Error);
        }

        [Fact]
        public void OrderHistorySearch_WantsAnOrderedRangeWithinTwoYears()
        {
            var vm = new OrderHistorySearchViewModel();
            // The default start and end dates pass.
            Assert.True(vm.IsValid());

            // The end date is now one day before the start, so the order check fails.
            vm.EndDate.Value = vm.StartDate.Value.AddDays(-1);
            Assert.False(vm.IsValid());
            Assert.Equal(ViewModelError.DateGreaterThanError, vm.Error);

            // With the start set three years back, the error reported is now the start-date range
            // error.
            vm.StartDate.Value = DateTime.Today.AddYears(-3);
            Assert.False(vm.IsValid());
            Assert.Equal(ViewModelError.StartDateRangeError, vm.Error);
        }
    }
}
