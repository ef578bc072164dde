/*
 * Base for transfer steps: it keeps the RxTransfer order that derived steps read and edit, and
 * starts in the loaded state.
 */
using VelreTix.DomainModel;

namespace VelreTix.ViewModels
{
    public abstract class TransferBaseViewModel : ViewModelWithStateBase
    {
        protected RxTransfer Order { get; set; }

        public TransferBaseViewModel(RxTransfer order)
        {
            Order = order;
            State = Common.Enums.ViewModelState.LoadedSuccessfully;
        }
    }
}
