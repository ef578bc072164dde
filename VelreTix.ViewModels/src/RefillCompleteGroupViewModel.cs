/*
 * Groups prescriptions under a name with a status title and text.
 */
using System.Collections.Generic;

namespace VelreTix.ViewModels
{
    public class RefillCompleteGroupViewModel
    {
        public string Name { get; set; }
        public IEnumerable<RefillCompleteItemViewModel> Prescriptions { get; set; }
        public string StatusTitle { get; set; }
        public string StatusText { get; set; }
    }
}
