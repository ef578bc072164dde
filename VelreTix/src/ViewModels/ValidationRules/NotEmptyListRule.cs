/*
 * Fails only a non-null collection with no items. For null, value?.Count is null, which is not
 * equal to 0, so null passes.
 */
using VelreTix.Common.Enums;
using System.Collections.ObjectModel;

namespace VelreTix.ViewModels.ValidationRules
{
    public class NotEmptyListRule<T> : IValidationRule<ObservableCollection<T>>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(ObservableCollection<T> value)
        {
            return value?.Count == 0 ? false : true;
        }
    }
}
