/*
 * Holds one prescription line in the cart with its number, facility, cost, medication and fill
 * details. Checking it asks the owning cart to uncheck items of other facilities, and every check
 * change asks the cart to refresh its list.
 */
namespace VelreTix.ViewModels
{
    using VelreTix.Common.Resources;
    using VelreTix.DomainModel;
    using VelreTix.Helpers;

    public class CartItemViewModel : ViewModelWithStateBase
    {
        private readonly CartViewModel _parent;
        private bool _isSelected;

        public string PrescriptionNumber
        {
            // Joins the two parts with a hyphen, so RxNumber "123" and FacilityId "45" read as
            // "123-45".
            get => RxNumber + "-" + FacilityId;
            set
            {
                RxNumber = value.GetRxNumber();
                FacilityId = value.GetFacilityId();
            }
        }

        public string RxNumber { get; private set; }

        public string FacilityId { get; private set; }

        public double Cost { get; set; }

        public string MedicationName { get; set; }

        public long? FillNumber { get; set; }

        public long? PartialFillNumber { get; set; }

        public FillType FillType { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
                // The accessibility text is derived from IsSelected, so it is announced with it.
                OnPropertyChanged(nameof(AutomationPropertiesName));
                // Only a check, not an uncheck, affects items of other facilities; with no parent
                // the item updates alone.
                if (_isSelected)
                {
                    _parent?.UncheckOtherPharmacies(FacilityId);
                }
                _parent?.RefreshList();
            }
        }
        
        public string AutomationPropertiesName
        {
            get => IsSelected ? string
                .Format(AppResources.AP_HLP_CART_CHK_MED, MedicationName) : string
                .Format(AppResources.AP_NAME_CART_CHK_MED, MedicationName);
        }

        public CartItemViewModel(CartViewModel parent) : base(null, null)
        {
            _parent = parent;
        }
    }
}
