/*
 * Refill item with an optional status; null means none is set.
 */
using VelreTix.DomainModel;

namespace VelreTix.ViewModels
{
    public class RefillCompleteItemViewModel : RefillConfirmationItemViewModel
    {
        public RefillStatus? Status { get; set; }
    }
}
