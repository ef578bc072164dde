/*
 * Loads prescriptions for the user's patients, groups them by status and, for new prescriptions,
 * by pharmacy location, and exposes the result to bindings. Initialize runs RefreshPrescriptions
 * and then GetPayStates, which must come second because it walks the groups that the refresh
 * builds. StatusGroups holds the full grouped data. VisibleGroups, HiddenRxCount, IsEmpty and
 * HiddenSummary are recomputed from it on every read. So every setter that changes StatusGroups,
 * CurrentPatient or IsShowingHidden raises change events for those derived names by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Diagnostics;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using VelreTix.Helpers;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.Common;
using Splat;

namespace VelreTix.ViewModels
{
    public class RxViewModel : ViewModelWithStateBase
    {
        #region Members
        private readonly IRxService _rxService;
        private readonly IPharmacyService _pharmacyService;
        private readonly IOrderService _orderService;

        private ObservableCollection<Patient> _patients;
        private ObservableCollection<RxSummaryGroupViewModel> _statusGroups;
        private Patient _currentPatient;
        private bool _isRefreshing;
        private bool _isCollapsed;
        /// <summary>
        /// Running counter for the Index given to each mapped prescription in MapRxGroups. It is
        /// only ever incremented, so numbering continues from one group into the next.
        /// </summary>
        private int index = 0;
        private bool _isShowingHidden;
        #endregion

        #region Properties


        public ObservableCollection<Patient> Patients
        {
            get
            {
                return _patients;
            }
            set => SetProperty(ref _patients, value);
        }

        /// <summary>
        /// Raises notifications without an equality check, so assigning the same patient still
        /// makes every patient-filtered property re-read.
        /// </summary>
        public Patient CurrentPatient
        {
            get => _currentPatient;
            set
            {
                _currentPatient = value;
                OnPropertyChanged();
                OnPropertyChanged("StatusGroups");
                OnPropertyChanged("VisibleGroups");
                OnPropertyChanged("AreVisibleGroupsEmpty");
                OnPropertyChanged("HiddenRxCount");
                OnPropertyChanged("IsEmpty");
                OnPropertyChanged("IsNotEmpty");
                OnPropertyChanged("HiddenSummary");
            }
        }

        public ObservableCollection<RxSummaryGroupViewModel> StatusGroups
        {
            // Reads never return null: with no groups yet, an empty collection is handed out, but
            // it is not stored.
            get => _statusGroups ?? (new ObservableCollection<RxSummaryGroupViewModel>());
            set
            {
                // The dependent notifications fire only when SetProperty reports a change. That is
                // why callers assign a new collection, even one holding the same groups, to
                // refresh the bindings.
                if (SetProperty(ref _statusGroups, value))
                {
                    OnPropertyChanged("VisibleGroups");
                    OnPropertyChanged("AreVisibleGroupsEmpty");
                    OnPropertyChanged("HiddenRxCount");
                    OnPropertyChanged("IsEmpty");
                    OnPropertyChanged("IsNotEmpty");
                    OnPropertyChanged("HiddenSummary");
                }
            }
        }

        /// <summary>
        /// Builds a fresh filtered copy on every read, so bindings get new group and location
        /// objects each time.
        /// </summary>
        public ObservableCollection<RxSummaryGroupViewModel> VisibleGroups => GetFilteredGroups();

        public bool AreVisibleGroupsEmpty => !VisibleGroups.Any();

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public bool IsCollapsed
        {
            get => _isCollapsed;
            set
            {
                SetProperty(ref _isCollapsed, value);
                OnPropertyChanged("MoreButtonHelpText");
            }
        }

        public bool IsShowingHidden
        {
            get => _isShowingHidden;
            set
            {
                if (SetProperty(ref _isShowingHidden, value))
                {
                    OnPropertyChanged("StatusGroups");
                    OnPropertyChanged("VisibleGroups");
                    OnPropertyChanged("AreVisibleGroupsEmpty");
                    OnPropertyChanged("HiddenRxCount");
                    OnPropertyChanged("IsEmpty");
                    OnPropertyChanged("IsNotEmpty");
                    OnPropertyChanged("HiddenSummary");
                }
            }
        }

        /// <summary>
        /// Counts the items whose IsHidden differs from IsShowingHidden, over every location of
        /// every group. For example, with IsShowingHidden false and items hidden as [true, false,
        /// true], the count is 2.
        /// </summary>
        public int HiddenRxCount => StatusGroups.Sum(t => t.ItemsByLocation.Sum(l => l.Items.Count(i => i.IsHidden != IsShowingHidden)));

        public bool IsEmpty => !(StatusGroups?.Any()) ?? true;

        public bool IsNotEmpty => StatusGroups?.Any() ?? false;

        /// <summary>
        /// Creates a new command on each read. Running it only sets IsRefreshing to true.
        /// </summary>
        public ICommand RefreshCommand => new Command(() => { IsRefreshing = true; });

        public Tuple<int, bool> HiddenSummary => new Tuple<int, bool>(HiddenRxCount, IsShowingHidden);

        public string MoreButtonHelpText => IsCollapsed ? AppResources.AP_NAME_RX_BTN_TGL_LIST_EXP : AppResources.AP_NAME_RX_BTN_TGL_LIST_CLPS;
        #endregion

        /// <summary>
        /// Raised after a refresh that produced at least one status group.
        /// </summary>
        public EventHandler PrescriptionsListLoaded;

        /// <summary>
        /// Each service that is not passed in is resolved from the Splat locator.
        /// </summary>
        public RxViewModel(Patient currentPatient = null
            , IRxService rxService = null
            , IPharmacyService pharmacyService = null
            , IOrderService orderService = null
            ) : base()
        {
            State = ViewModelState.Loading;
            // Set before the services are resolved; the setter only raises notifications and
            // touches no service.
            CurrentPatient = currentPatient;

            _rxService = rxService ?? Locator.Current.GetService<IRxService>();
            _pharmacyService = pharmacyService ?? Locator.Current.GetService<IPharmacyService>();
            _orderService = orderService ?? Locator.Current.GetService<IOrderService>();
        }

        public async Task Initialize()
        {
            // The overlay and fixed half-second delay come before the fetch. The state becomes
            // Loaded before pay states are fetched, so the list can show before pay data arrives.
            State = ViewModelState.LoadingOverlay;
            await Task.Delay(500);

            await RefreshPrescriptions();
            State = ViewModelState.Loaded;

            await GetPayStates();
        }

        /// <summary>
        /// Does nothing while offline. A Fail response sets the NoNetwork error. A null or
        /// non-success response stops quietly, except RetryExhausted, which throws and then lands
        /// in the catch. Success and PartialSuccess rebuild Patients and StatusGroups.
        /// </summary>
        public async Task RefreshPrescriptions()
        {
            if (IsConnected())
            {
                try
                {

                    // Each summary model carries one patient and that patient's prescription list.
                    GetRxSummaryListResponse response = await _rxService.GetPrescriptions();

                    if (response != null && response.ResponseStatus == VelreTixStatus.Fail)
                    {
                        Error = ViewModelError.NoNetwork;
                        IsRefreshing = false;
                        return;
                    }
                    else if (response == null || (response.ResponseStatus != VelreTixStatus.Success && response.ResponseStatus != VelreTixStatus.PartialSuccess))
                    {
                        if (response != null && response.ResponseStatus == VelreTixStatus.RetryExhausted)
                            throw new ViewModelException(ViewModelError.Unknown, "No patients");
                        IsRefreshing = false;
                        return;
                    }
                    else
                    {
                        // A null model is treated as an empty list. That gives an empty patient
                        // list and then the NoPrescriptions exception below.
                        List<RxSummaryModel> patientsRx = response.Model ?? new List<RxSummaryModel>();
                        Patients = new ObservableCollection<Patient>(patientsRx.Select(rx => rx.Patient) ?? new List<Patient>());

                        // Built as a lazy chain of Concat calls. The same underlying items are
                        // enumerated again later, so the status changes made below are seen by the
                        // grouping.
                        IEnumerable<RxSummaryItemModel> patientPrescriptions = new List<RxSummaryItemModel>();

                        foreach (RxSummaryModel item in patientsRx)
                        {
                            /* Each patient has a list of RxSummaryItemModels.
                             * We concatenate these RxSummaryItemModels into one list.
                             * The next phase is to Group by prescription status and location within each status
                             **/
                            if (item.RxList?.Any() ?? false)                                
                                patientPrescriptions = patientPrescriptions.Concat(item.RxList);
                        }

                        // An empty result is reported through the catch as the NoPrescriptions
                        // error, not as an empty list.
                        if (!patientPrescriptions.Any())
                            throw new ViewModelException(ViewModelError.NoPrescriptions, "No prescriptions returned");

                        // The facility id is taken from each prescription number; Distinct leaves
                        // one lookup per store.
                        var storeNumbers = patientPrescriptions?.Select(t => StringFormatter.GetFacilityId(t.RxNumber)).Distinct();

                        if (storeNumbers == null || !storeNumbers.Any())
                            this.Log().Debug("No pharmacy numbers found");

                        // GetPharmacies returns an empty list when offline or on failure, so
                        // grouping goes on without pharmacy details.
                        var pharmacies = (await GetPharmacies(storeNumbers?.ToList()));

                        if (!pharmacies?.Any() ?? true)
                            this.Log().Debug("No pharmacies found.");

                        var patients = patientsRx.Select(t => t.Patient);

                        // Status is changed on the source items before grouping. PartialRefill is
                        // folded into Active, and an item with IsHidden true moves to Hidden. For
                        // example, a PartialRefill item with IsHidden true ends up as Hidden.
                        foreach (var rx in patientPrescriptions)
                        {
                            if (rx.Status == PrescriptionStatus.PartialRefill)
                                rx.Status = PrescriptionStatus.Active;

                            if (rx.IsHidden.HasValue)
                            {
                                if (rx.IsHidden.Value)
                                    rx.Status = PrescriptionStatus.Hidden;
                            }
                        }

                        // Sorting by status before grouping keeps the groups in status order. Each
                        // group is then mapped to a view model by MapRxGroups.
                        var finalGroups = patientPrescriptions.OrderBy(rx => rx.Status).GroupBy(rx => rx.Status)
                            .Select(item => MapRxGroups(patients, item, patientPrescriptions, pharmacies));

                        StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(finalGroups);

                        if (finalGroups.Any())
                            PrescriptionsListLoaded?.Invoke(this, new EventArgs());
                    }
                }
                catch (Exception ex)
                {
                    // A ViewModelException carries its own error kind. Other exceptions use the
                    // base class's default mapping.
                    if (ex is ViewModelException vEx)
                        SetErrorStateByException(vEx, vEx.ViewModelError);
                    else
                        SetErrorStateByException(ex);
                }

                // Runs after both success and caught failures, so the refresh indicator always
                // stops; the early returns above clear IsRefreshing themselves.
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Only the News status is split into per-pharmacy buckets. Every other status gets a
        /// single bucket with no pharmacy that holds all of its items.
        /// </summary>
        private IEnumerable<RxSummaryByLocationViewModel> GetItemsByLocation(PrescriptionStatus status, IEnumerable<RxSummaryViewModel> items, IEnumerable<Pharmacy> pharmacies)
        {
            if (status != PrescriptionStatus.News)
            {
                var pharmacy = new RxSummaryByLocationViewModel(null, new ObservableCollection<RxSummaryViewModel>(items));
                var pharmacyList = new List<RxSummaryByLocationViewModel>() { pharmacy };
                return pharmacyList;
            }
            else
            {
                return MapItemsByLocation(items, pharmacies);
            }
        }

        /// <summary>
        /// Removes the group by reference and assigns a new collection so that the derived
        /// properties are re-announced.
        /// </summary>
        public void RemoveGroup(RxSummaryGroupViewModel group)
        {
            if (group == null)
                throw new ArgumentNullException("group");

            var filteredGroups = StatusGroups?.Where(t => t != group) ?? new List<RxSummaryGroupViewModel>();
            StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(filteredGroups);
        }

        /// <summary>
        /// Flips IsShowingHidden between two half-second delays under the loading overlay, so the
        /// list visibly reloads.
        /// </summary>
        public async Task ToggleHiddenVisibility()
        {
            State = ViewModelState.LoadingOverlay;
            await Task.Delay(500);
            IsShowingHidden = !IsShowingHidden;
            await Task.Delay(500);
            State = ViewModelState.Loaded;
        }

        /// <summary>
        /// Reorders each location's items by LastFillDate in place on the existing group objects.
        /// The outer ObservableCollection constructor is what runs the lazy Select chain. The final
        /// assignment publishes the change.
        /// </summary>
        public void SortPrescriptions(bool sortByNewest)
        {
            var sortGroup = StatusGroups.Select(group =>
            {
                var rxList = group.ItemsByLocation.Select(
                    itemsByLocation =>
                {
                    var sortList = sortByNewest ?
                        itemsByLocation.Items.OrderByDescending(t => t.LastFillDate) :
                        itemsByLocation.Items.OrderBy(t => t.LastFillDate);

                    itemsByLocation.Items = new ObservableCollection<RxSummaryViewModel>(sortList);
                    return itemsByLocation;
                });
                group.ItemsByLocation = new ObservableCollection<RxSummaryByLocationViewModel>(rxList);
                return group;
            });

            StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(sortGroup);
        }

        public async Task GetPayStates()
        {
            try
            {
                var response = await _orderService.GetCategories();
                // A non-success or null response falls back to an empty model, and every PayState
                // is then taken from that model's pay list.
                var orderListGroup = response?.ResponseStatus == VelreTixStatus.Success ? response.Model : new RxListGroupModel();

                foreach (var group in StatusGroups)
                {
                    // Pay states are applied only to items in the News group, matched by
                    // prescription number. Items with no match get null.
                    if (group.Status == PrescriptionStatus.News)
                    {
                        foreach (var location in group.ItemsByLocation)
                            foreach (var item in location.Items)
                            {
                                item.PayState = orderListGroup.RxPayList.FirstOrDefault(p => p.RxNumber == item.PrescriptionNumber)?.PayState;
                            }
                    }
                }

                // Re-wraps the same groups in a new collection so that SetProperty sees a new
                // reference and bindings refresh.
                StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(StatusGroups);
            }
            catch (Exception ex)
            {
                // Any failure here is only logged; the view model's error state is left alone.
                Log($"EX| Could not get pay statuses: {ex}");
            }
        }

        #region Helpers

        /// <summary>
        /// Copies one service item into a display model and fills defaults for nullable fields.
        /// Names are upper-cased, a missing patient gives patient number 0, a missing amount gives
        /// 0, and missing flags read as false. Auto refill is set when either the auto-refill flag
        /// or the med-sync flag is true. The status comes from the caller, not from rx.
        /// </summary>
        public static RxSummaryViewModel MapSummaryModel(RxSummaryItemModel rx, PrescriptionStatus status, Patient patient)
        {

            var rxSummaryViewModel = new RxSummaryViewModel()
            {
                RxNumber = StringFormatter.GetRxNumber(rx.RxNumber),
                PatientNumber = patient?.PatientNumber ?? 0,
                PatientFirstName = patient?.PatientFirstName?.ToUpper(),
                PatientLastName = patient?.PatientLastName?.ToUpper(),
                MedicationName = rx.ProductName?.ToUpper(),
                Status = status,
                IsRefillable = rx.IsRefillable == true,
                LastFillDate = rx.LastFilledDate,
                StoreNumber = StringFormatter.GetFacilityId(rx.RxNumber),
                AmountDue = rx.AmountDue ?? 0.00M,
                RefillByDate = rx.DueForRefillBy,
                RefillableUntil = rx.RefillableUntil,
                MedicationDosage = rx.Dosage,
                IsHidden = rx.IsHidden == true,
                RefillsRemaining = rx.RefillRemaining ?? 0,
                ReplacedByRxNumber = rx.ReplacedByRxNumber,
                IsAutoRefill = (rx.IsAutoRefill == true || rx.IsMedSync == true)
            };

            return (rxSummaryViewModel);
        }

        /// <summary>
        /// Makes one bucket per distinct store number that has a matching pharmacy. All stores
        /// without a match are merged into a single bucket with no pharmacy. For example, with
        /// stores A (found), B and C (both unfound), there are two buckets: A, and a null-pharmacy
        /// bucket holding the items of B followed by C.
        /// </summary>
        private ObservableCollection<RxSummaryByLocationViewModel> MapItemsByLocation(IEnumerable<RxSummaryViewModel> items, IEnumerable<Pharmacy> pharmacies)
        {
            List<RxSummaryByLocationViewModel> byLocationModel = new List<RxSummaryByLocationViewModel>();

            foreach (string location in items.Select(rx => rx.StoreNumber).Distinct())
            {
                var pharmacy = pharmacies?.FirstOrDefault(p => p.PharmacySummary?.FacilityID == location);
                var byItemsInLocation = new ObservableCollection<RxSummaryViewModel>(items.Where(rx => rx.StoreNumber == location));

                if (pharmacy == null)
                {
                    // The first unmatched store creates the null bucket. Later unmatched stores
                    // append their items to it, so at most one null bucket exists.
                    var rxItens = byLocationModel?.FirstOrDefault(rxs => rxs.Pharmacy == null);
                    if (rxItens != null)
                    {
                        rxItens.Items = new ObservableCollection<RxSummaryViewModel>(rxItens.Items.Concat(byItemsInLocation));
                    }
                    else
                    {
                        byLocationModel.Add(new RxSummaryByLocationViewModel(null, byItemsInLocation));
                    }
                }
                else
                {
                    byLocationModel.Add(new RxSummaryByLocationViewModel(pharmacy, byItemsInLocation));
                }
            }

            return new ObservableCollection<RxSummaryByLocationViewModel>(byLocationModel);
        }

        /// <summary>
        /// Returns an empty list, never null, when there are no store numbers, when offline, or
        /// when the search does not succeed. An exception also sets the view model's error state
        /// and returns the empty list.
        /// </summary>
        private async Task<IEnumerable<Pharmacy>> GetPharmacies(List<string> storeNumbers)
        {
            List<Pharmacy> list = new List<Pharmacy>();
            if (storeNumbers == null || !storeNumbers.Any())
                return list;

            try
            {
                if (!IsConnected())
                    return list;

                var result = await _pharmacyService.SearchPharmacyByFacilityIdList(storeNumbers);
                if (result != null && result.ResponseStatus == VelreTixStatus.Success)
                {
                    if (result?.Models?.Any() ?? false)
                        list = result.Models.ToList();
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
            return list;
        }
        /// <summary>
        /// Maps one status group. The item.Key value is compared directly, so items with a null
        /// status form their own group, which is then labelled Active. The items are ordered by
        /// store number before they are numbered and bucketed.
        /// </summary>
        private RxSummaryGroupViewModel MapRxGroups(
            IEnumerable<Patient> patients,
            IGrouping<PrescriptionStatus?, RxSummaryItemModel> item,
            IEnumerable<RxSummaryItemModel> rxs,
            IEnumerable<Pharmacy> pharmacies)
        {
            var status = item.Key ?? PrescriptionStatus.Active;

            var rxItems = rxs
                .Where(rx => rx.Status == item.Key)
                .Select(rx =>
                {
                    var patient = patients?.FirstOrDefault(p => p.PatientNumber == rx.PatientNumber);
                    return MapSummaryModel(rx, status, patient);
                })
                .OrderBy(t => t.StoreNumber);

            List<RxSummaryViewModel> rxWithIndex = new List<RxSummaryViewModel>();

            // Count and ElementAt re-run the ordered query. Each element added here is its own
            // mapped instance, and it gets the next value of the shared index counter.
            for (int j = 0; j < rxItems.Count(); j++)
            {
                RxSummaryViewModel tempRxModel = rxItems.ElementAt(j);
                tempRxModel.Index = ++index;
                rxWithIndex.Add(tempRxModel);
            }


            var itemsByLocation = GetItemsByLocation(status, rxWithIndex, pharmacies);

            return new RxSummaryGroupViewModel(this, status, itemsByLocation);

        }
        /// <summary>
        /// Each group is narrowed to the current patient's items. Groups left with no items in any
        /// location are dropped.
        /// </summary>
        private ObservableCollection<RxSummaryGroupViewModel> GetFilteredGroups()
        {
            return new ObservableCollection<RxSummaryGroupViewModel>(
            StatusGroups
            .Select(group => MapSummaryGroupViewModel(group)).Where(group => group.ItemsByLocation
            .Any(groupItems => groupItems.Items.Any())));
        }

        /// <summary>
        /// Keeps the original group's base view model and status, and drops location buckets whose
        /// Count is zero after filtering.
        /// </summary>
        private RxSummaryGroupViewModel MapSummaryGroupViewModel(RxSummaryGroupViewModel group)
        {
            var itemsByLocation = group.ItemsByLocation
                .Select(MapGroupViewModelItem)
                .Where(item => item.Count > 0
            );

            return new RxSummaryGroupViewModel(group.BaseViewModel, group.Status,
                    new ObservableCollection<RxSummaryByLocationViewModel>(itemsByLocation));
        }

        private RxSummaryByLocationViewModel MapGroupViewModelItem(RxSummaryByLocationViewModel item)
        {
            // With no current patient, all items are kept. Otherwise only items whose
            // PatientNumber equals the current patient's are kept; IsHidden is not considered
            // here.
            var itemsByLocation = CurrentPatient != null
                                ? item.Items.Where(i => i.PatientNumber == CurrentPatient?.PatientNumber)
                                : item.Items;

            return new RxSummaryByLocationViewModel(item.Pharmacy,
                new ObservableCollection<RxSummaryViewModel>(itemsByLocation));
        }

        #endregion
    }
}
