/*
 * Holds one status group of prescriptions, split by pharmacy, inside a parent RxViewModel, and can
 * archive (hide) a prescription from it. Status drives ShouldRefillAll, which is true for Expiring
 * or Expired. Count sums the per-location counts. Archive reports progress and errors through the
 * parent's State and Error rather than its own. It asks the Rx service to hide the prescription,
 * then removes it locally, drops emptied locations and asks the parent to remove this group when
 * nothing remains.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace VelreTix.ViewModels
{
    public class RxSummaryGroupViewModel : ViewModelWithStateBase
    {
        private readonly IRxService _rxService;
        private readonly IPharmacyService _pharmacyService;
        private PrescriptionStatus _status;
        private RxViewModel _baseViewModel;
        private ObservableCollection<RxSummaryByLocationViewModel> _itemsByLocation;

        public PrescriptionStatus Status
        {
            get { return _status; }
            set
            {
                _status = value;

                OnPropertyChanged(nameof(Status));
                // ShouldRefillAll is derived from Status, so both notify together.
                OnPropertyChanged(nameof(ShouldRefillAll));
            }
        }

        public bool ShouldRefillAll => Status == PrescriptionStatus.Expiring || Status == PrescriptionStatus.Expired;

        public ObservableCollection<RxSummaryByLocationViewModel> ItemsByLocation
        {
            get { return _itemsByLocation; }
            set
            {
                _itemsByLocation = value;
                OnPropertyChanged(nameof(ItemsByLocation));
                OnPropertyChanged(nameof(Count));
            }
        }

        public int Count => ItemsByLocation?.Sum(rxs => rxs.Count) ?? 0;

        public RxViewModel BaseViewModel => _baseViewModel;

        public RxSummaryGroupViewModel(RxViewModel baseViewModel, PrescriptionStatus status, IEnumerable<RxSummaryByLocationViewModel> items = null, IRxService rxService = null, IPharmacyService pharmacyService = null, IAnalyticsService analyticsService = null)
            : base(analyticsService)
        {
            _baseViewModel = baseViewModel;
            _rxService = rxService ?? Locator.Current.GetService<IRxService>();
            _pharmacyService = pharmacyService ?? Locator.Current.GetService<IPharmacyService>();
            Status = status;
            // Copies the items into a new collection. A null argument gives an empty group.
            ItemsByLocation = new ObservableCollection<RxSummaryByLocationViewModel>(items ?? new List<RxSummaryByLocationViewModel>());
        }

        /// <summary>
        /// prescriptionNumber needs at least 8 characters: the first 7 are the rx part, index 7 is
        /// skipped and the rest is the facility part. For example, "1234567-89" gives "1234567" and
        /// "89". A shorter or null value throws, and the catch block below reports it.
        /// </summary>
        public async Task Archive(string prescriptionNumber, long patientNumber)
        {
            _baseViewModel.State = ViewModelState.Loading;

            try
            {
                // Every call waits half a second while the parent shows Loading.
                await Task.Delay(500);

                var rxNumber = prescriptionNumber.Substring(0, 7);
                var facilityNumber = prescriptionNumber.Substring(8);

                // When offline it returns with the parent set back to Loaded state.
                if (!IsConnected())
                {
                    _baseViewModel.State = ViewModelState.Loaded;
                    return;
                }

                // Tracked only after the connectivity check passes.
                TrackEvent(CategoryType.Rx_Action, "Rx List", "Hide");

                // The 7-character rx part is sent, and the facility part is sent separately.
                var status = await _rxService?.HidePrescription(new ShowHideRx(rxNumber, facilityNumber, patientNumber));

                // On this status the error is set on the parent, and the parent leaves Loading
                // state.
                if (status == VelreTixStatus.HideNotAllowed)
                {
                    _baseViewModel.Error = ViewModelError.HideNotAllowed;
                    _baseViewModel.State = ViewModelState.Loaded;
                    return;
                }

                if (status == VelreTixStatus.Success)
                {
                    var fullRx = rxNumber + "-" + facilityNumber;

                    // Matches on the rx and facility parts rejoined with "-". If index 7 of the
                    // input was not "-", no item matches and nothing is removed locally even
                    // though the hide succeeded.
                    var location = ItemsByLocation?.FirstOrDefault(rxs => rxs.Items?.Any(rx => rx.PrescriptionNumber == fullRx) ?? false);
                    if (location != null)
                    {
                        // Assigning a new collection runs the Items setter, which refreshes that
                        // location's Count and banner flags.
                        location.Items = new ObservableCollection<RxSummaryViewModel>(location.Items.Where(rx => rx.PrescriptionNumber != fullRx));

                        if (!location.Items.Any())
                        {
                            // Keeps only locations that still have items, and reassigning runs the
                            // setter that refreshes this group's Count.
                            ItemsByLocation = new ObservableCollection<RxSummaryByLocationViewModel>(ItemsByLocation.Where(rxs => rxs.Count > 0));

                            if (Count == 0)
                            {
                                // With no locations left, the parent removes this whole group.
                                _baseViewModel.RemoveGroup(this);
                            }
                        }
                    }
                }
                else
                {
                    // Any status other than Success or HideNotAllowed leaves the lists untouched
                    // and reports Unknown, but State still returns to Loaded below.
                    _baseViewModel.Error = ViewModelError.Unknown;
                }

                _baseViewModel.State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                // The error chosen from the exception is read back from this view model's Error
                // and copied to the parent.
                SetErrorStateByException(ex, ViewModelError.Unknown);
                _baseViewModel.Error = Error;
                _baseViewModel.State = ViewModelState.Loaded;
            }
        }
    }
}
