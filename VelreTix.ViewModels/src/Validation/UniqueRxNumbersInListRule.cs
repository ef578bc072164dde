/*
 * Passes when no two items share a PrescriptionNumber value, comparing the count of distinct
 * numbers with the item count. Null or empty passes. For example, numbers A, B, A give two
 * distinct values against three items, so the check fails.
 */
using System.Collections.ObjectModel;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Validation
{
    public class UniqueRxNumbersInListRule : IValidationRule<ObservableCollection<RefillPrescriptionViewModel>>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(ObservableCollection<RefillPrescriptionViewModel> value)
        {
            if (value == null || value.Count == 0)
                return true;

            var distinctRxNumbers = value.Select(rx => rx.PrescriptionNumber.Value).Distinct();

            return distinctRxNumbers.Count() == value.Count;
        }
    }
}
