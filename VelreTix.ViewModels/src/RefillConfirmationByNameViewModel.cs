/*
 * Groups refill confirmation items under one name.
 */
using System.Collections.Generic;

namespace VelreTix.ViewModels
{
    public class RefillConfirmationByNameViewModel
    {
        public string Name { get; set; }
        public IEnumerable<RefillConfirmationItemViewModel> RxNumbers { get; set; }
    }
}
