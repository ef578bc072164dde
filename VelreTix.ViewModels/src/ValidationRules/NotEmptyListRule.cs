/*
 * Fails only for a collection with zero items. A null collection makes ?. yield null, which is not
 * 0, so it passes.
 */
using System.Collections.ObjectModel;
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels.ValidationRules
{
    public class NotEmptyListRule<T> : IValidationRule<ObservableCollection<T>>
    {   
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(ObservableCollection<T> value) => value?.Count != 0;
    }
}
