/*
 * Groups one patient's cart items and exposes the checked ones as a filtered view built from Items
 * on each read.
 */
namespace VelreTix.ViewModels
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using VelreTix.DomainModel;

    public class CartPatientWithItemsViewModel : ViewModelWithStateBase
    {
        private ObservableCollection<CartItemViewModel> _items;

        public long PatientNumber { get; set; }

        public string PatientName { get; set; }

        public PatientTypes PatientType { get; set; }

        public int Index { get; set; }

        public ObservableCollection<CartItemViewModel> Items
        {
            // When no collection has been assigned, an empty one is created on first read
            // and kept.
            get => _items ?? (_items = new ObservableCollection<CartItemViewModel>());
            set
            {
                _items = value;
                OnPropertyChanged(nameof(Items));
                // SelectedItems is computed from Items, so replacing the collection also announces
                // it.
                OnPropertyChanged(nameof(SelectedItems));
            }
        }

        public ObservableCollection<CartItemViewModel> SelectedItems
        {
            // Builds a new collection on every read, keeping the order of Items; adding to or
            // removing from it leaves Items unchanged.
            get => new ObservableCollection<CartItemViewModel>(Items.Where(rx => rx.IsSelected));
        }

        public CartPatientWithItemsViewModel() : base(null, null)
        {
        }
    }
}
