/*
 * Loads the user's prescription summaries and groups them by status, then splits fillable ones by
 * pharmacy location, and exposes a view filtered to the selected patient. Initialize sets Loading,
 * waits, runs RefreshPrescriptions, sets Loaded and only then runs GetPayStates.
 * RefreshPrescriptions fetches prescriptions, looks up pharmacies by the facility ids in their Rx
 * numbers, and builds StatusGroups through MapRxGroups. StatusGroups is the shared state that
 * VisibleGroups, HiddenRxCount, IsEmpty and HiddenSummary are computed from, so the setters that
 * affect it raise change notifications for each derived property. Failures while loading are
 * caught and become the base class error state or a log line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services;
using Splat;
using VelreTix.Common.Exceptions;
using System.Collections.ObjectModel;


namespace VelreTix.ViewModels
{
    public class RxViewModel : ViewModelWithStateBase
    {
        private readonly IRxService _rxService;
        private readonly IPharmacyService _pharmacyService;
        private readonly IOrderService _orderService;

        private ObservableCollection<Patient> _patients;
        private ObservableCollection<RxSummaryGroupViewModel> _statusGroups;
        private Patient _currentPatient;
        private bool _isRefreshing;
        private bool _isCollapsed;
        private bool _isShowingHidden;
        /// <summary>
        /// Running counter that MapRxGroups increments for every mapped item, so indexes keep
        /// counting up across groups, and on later refreshes they continue from the last value.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Public delegate field, raised only when a refresh produces at least one status group.
        /// </summary>
        public EventHandler PrescriptionsListLoaded;

        public ObservableCollection<Patient> Patients
        {
            get => _patients;
            set => SetProperty(ref _patients, value);
        }

        public Patient CurrentPatient
        {
            get => _currentPatient;
            // No SetProperty guard here, so assigning the same patient still raises every
            // notification; all the listed properties depend on the patient filter or on
            // StatusGroups.
            set
            {
                _currentPatient = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(StatusGroups));
                OnPropertyChanged(nameof(VisibleGroups));
                OnPropertyChanged(nameof(AreVisibleGroupsEmpty));
                OnPropertyChanged(nameof(HiddenRxCount));
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(IsNotEmpty));
                OnPropertyChanged(nameof(HiddenSummary));
            }
        }

        public ObservableCollection<RxSummaryGroupViewModel> StatusGroups
        {
            // When nothing is assigned yet, a new empty collection is returned without being
            // stored, so the LINQ in derived properties never sees null.
            get => _statusGroups ?? new ObservableCollection<RxSummaryGroupViewModel>();
            set
            {
                // The early return skips the derived notifications when SetProperty reports no
                // change.
                if (!SetProperty(ref _statusGroups, value)) { return; }
                OnPropertyChanged(nameof(VisibleGroups));
                OnPropertyChanged(nameof(AreVisibleGroupsEmpty));
                OnPropertyChanged(nameof(HiddenRxCount));
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(IsNotEmpty));
                OnPropertyChanged(nameof(HiddenSummary));
            }
        }

        /// <summary>
        /// Rebuilt on every read through GetFilteredGroups, producing new group instances filtered
        /// to CurrentPatient with empty locations and groups removed.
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
                OnPropertyChanged(nameof(MoreButtonHelpText));
            }
        }

        public bool IsShowingHidden
        {
            get => _isShowingHidden;
            set
            {
                if (!SetProperty(ref _isShowingHidden, value)) { return; }

                OnPropertyChanged(nameof(StatusGroups));
                OnPropertyChanged(nameof(VisibleGroups));
                OnPropertyChanged(nameof(AreVisibleGroupsEmpty));
                OnPropertyChanged(nameof(HiddenRxCount));
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(IsNotEmpty));
                OnPropertyChanged(nameof(HiddenSummary));
            }
        }
        /// <summary>
        /// Counts items whose IsHidden differs from IsShowingHidden, across all patients, which is
        /// the count in the other mode. Example: three items, one hidden, gives 1 when hidden items
        /// are not shown and 2 when they are.
        /// </summary>
        public int HiddenRxCount => StatusGroups.Sum(t =>
            t.ItemsByLocation.Sum(l =>
                l.Items.Count(i => (!(i.IsHidden == IsShowingHidden)))));

        /// <summary>
        /// Both flags look at the unfiltered StatusGroups, not VisibleGroups, so a patient with no
        /// items can still have IsEmpty false.
        /// </summary>
        public bool IsEmpty => StatusGroups?.Any() != true;
        public bool IsNotEmpty => StatusGroups?.Any() == true;


        /// <summary>
        /// A new Command is built on each read; it only sets IsRefreshing to true and does not call
        /// RefreshPrescriptions itself.
        /// </summary>
        public ICommand RefreshCommand =>
            new Command(() =>
            {
                IsRefreshing = true;
            });

        /// <summary>
        /// Pairs the count with the mode so a single binding can receive both values.
        /// </summary>
        public Tuple<int, bool> HiddenSummary => new Tuple<int, bool>(HiddenRxCount, IsShowingHidden);
        public String MoreButtonHelpText => IsCollapsed ? AppResources.AP_NAME_RX_BTN_TGL_LIST_EXP : AppResources.AP_NAME_RX_BTN_TGL_LIST_CLPS;

        /// <summary>
        /// Each service that is passed as null is resolved from Splat's Locator; CurrentPatient is
        /// assigned first, which raises its notifications at once.
        /// </summary>
        public RxViewModel(
            Patient currentPatient = null,
            IRxService rxService = null,
            IPharmacyService pharmacyService = null,
            IOrderService orderService = null) : base()
        {
            State = ViewModelState.None;
            CurrentPatient = currentPatient;
            _rxService = rxService ?? Locator.Current.GetService<IRxService>();
            _pharmacyService = pharmacyService ?? Locator.Current.GetService<IPharmacyService>();
            _orderService = orderService ?? Locator.Current.GetService<IOrderService>();
        }

        /// <summary>
        /// The list is marked Loaded before pay states arrive, and GetPayStates later replaces
        /// StatusGroups to show them.
        /// </summary>
        public async Task Initialize()
        {

            State = ViewModelState.Loading;
            await Task.Delay(500);
            await RefreshPrescriptions();
            State = ViewModelState.Loaded;
            await GetPayStates();
        }

        /// <summary>
        /// When offline, nothing is loaded and only the finally block runs. Existing StatusGroups
        /// stay as they were on every early return or error path.
        /// </summary>
        public async Task RefreshPrescriptions()
        {
            try
            {
                if (IsConnected())
                {
                    var response = await _rxService.GetPrescriptions();
                    // An unverified email becomes a snack error and ends the refresh before any
                    // other status check.
                    if (response?.ResponseStatus == VelreTixStatus.INVALID_EMAIL_NOT_VERIFIED)
                    {
                        Error = ViewModelError.EmailNotVerifiedSnack;
                        return;
                    }
                    // Both OK and INVALID_MIXED_RX_LIST are accepted as usable. Other statuses
                    // return silently, except REQ_PATIENT_ADD, which throws and is turned into an
                    // InvalidState error by the catch below.
                    if (response == null || (response?.ResponseStatus != VelreTixStatus.OK && response?.ResponseStatus != VelreTixStatus.INVALID_MIXED_RX_LIST))
                    {
                        if (response?.ResponseStatus == VelreTixStatus.REQ_PATIENT_ADD)
                        {
                            throw new ViewModelException(ViewModelError.InvalidState, "No patients");
                        }
                        return;
                    }
                    var patientsSummary = response.Model ?? new List<RxSummaryModel>();
                    // Patients include every summary entry, even entries with no prescriptions.
                    Patients = new ObservableCollection<Patient>(patientsSummary.Select(rx => rx.Patient) ?? new List<Patient>());
                    var patientPrescriptions = new List<RxSummaryItemModel>();
                    foreach (var rxSummaryModel in patientsSummary)
                    {
                        if (rxSummaryModel.RxList?.Any() == true)
                        {
                            patientPrescriptions = patientPrescriptions.Concat(rxSummaryModel.RxList).ToList();
                        }
                    }
                    // An empty combined list throws EndOfList, which the catch turns into an error
                    // state instead of clearing the groups.
                    if (!patientPrescriptions.Any())
                    {
                        throw new ViewModelException(ViewModelError.EndOfList, "No prescriptions returned");
                    }
                    // Distinct facility ids, so each store is requested once. An empty result is
                    // only logged, and GetPharmacies then returns an empty list.
                    var storeNumbers = patientPrescriptions.Select(t => t.RxNumber.GetFacilityId()).Distinct();
                    if (storeNumbers == null || !storeNumbers.Any())
                    {
                        this.Log().Debug("No pharmacy numbers found");
                    }
                    IEnumerable<Pharmacy> pharmacies = await GetPharmacies(storeNumbers?.ToList());
                    if (pharmacies == null || !pharmacies.Any())
                    {
                        this.Log().Debug("No pharmacies found.");
                    }
                    var patients = patientsSummary.Select(t => t.Patient);
                    // Statuses are normalised before grouping: Unfillable is shown as None, and a
                    // hidden item moves to Archive whatever its status was, including an item that
                    // was Unfillable.
                    foreach (var t in patientPrescriptions)
                    {
                        if (t.Status == PrescriptionStatus.Unfillable)
                            t.Status = PrescriptionStatus.None;

                        if (t.IsHidden.HasValue)
                            if (t.IsHidden.Value)
                                t.Status = PrescriptionStatus.Archive;
                    }
                    // Sorting before GroupBy makes groups appear in ascending status order, with a
                    // null status first.
                    var statusGroups = patientPrescriptions.OrderBy(rx => rx.Status)
                        .GroupBy(rx => rx.Status)
                        .Select(item => MapRxGroups(patients, item, patientPrescriptions, pharmacies));
                    StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(statusGroups);
                    if (statusGroups.Any())
                    {
                        PrescriptionsListLoaded?.Invoke(this, new EventArgs());
                    }
                }
            }
            catch (ViewModelException ex)
            {
                // A ViewModelException carries its own error kind; any other exception gets the
                // generic error state.
                SetErrorStateByException(ex, ex.ViewModelError);
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
            finally
            {
                // This runs after errors and early returns as well, so the pull-to-refresh spinner
                // always stops.
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Builds a new collection rather than removing in place, so the StatusGroups setter fires
        /// the derived notifications.
        /// </summary>
        public void RemoveGroup(RxSummaryGroupViewModel group)
        {
            if (group == null) { throw new ArgumentNullException(nameof(group)); }
            StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(StatusGroups?.Where(t => !(t == group)) ?? new List<RxSummaryGroupViewModel>());
        }


        /// <summary>
        /// Keeps the Loading state for about a second around the flip; the flip itself raises the
        /// notifications that rebuild the visible groups.
        /// </summary>
        public async Task ToggleHiddenVisibility()
        {
            State = ViewModelState.Loading;
            await Task.Delay(500);

            IsShowingHidden = !IsShowingHidden;
            await Task.Delay(500);
            State = ViewModelState.Loaded;
        }

        /// <summary>
        /// Sorts items inside each location by LastFillDate, newest first when sortByNewest is
        /// true. The existing group and location objects are changed in place, and the outer
        /// collection is replaced to trigger notifications.
        /// </summary>
        public void SortPrescriptions(bool sortByNewest)
        {
            var items = StatusGroups.Select(group =>
            {
                var groups = group.ItemsByLocation.Select(itemsByLocation =>
                {
                    var items = sortByNewest 
                        ? itemsByLocation.Items.OrderByDescending(t => t.LastFillDate)
                        : itemsByLocation.Items.OrderBy(t => t.LastFillDate);
                    itemsByLocation.Items = new ObservableCollection<RxSummaryViewModel>(items);
                    return itemsByLocation;
                });
                group.ItemsByLocation = new ObservableCollection<RxSummaryByLocationViewModel>(groups);
                return group;
            });
            StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(items);
        }

        /// <summary>
        /// Only items in Fillable groups get a pay state. An item with no matching entry is set to
        /// null, which overwrites any earlier value.
        /// </summary>
        public async Task GetPayStates()
        {
            try
            {
                var response = await _orderService.GetCategories();
                // A null or non-OK response falls back to a default RxListGroupModel, and any
                // exception in the loop is only logged.
                var categoryModel = response?.ResponseStatus == VelreTixStatus.OK ? response.Model : new RxListGroupModel();
                foreach (var group in StatusGroups)
                {
                    if (group.Status == PrescriptionStatus.Fillable)
                    {
                        foreach (var itemsByLocation in group.ItemsByLocation)
                        {
                            foreach (var item in itemsByLocation.Items)
                            {
                                item.PayState = categoryModel.RxPayList.FirstOrDefault(p => p.RxNumber == item.PrescriptionNumber)?.PayState;
                            }
                        }
                    }
                }
                // Pay states were written onto existing items, so the same groups are rewrapped in
                // a new collection to make bindings re-read them.
                StatusGroups = new ObservableCollection<RxSummaryGroupViewModel>(StatusGroups);
            }
            catch (Exception ex)
            {
                Log($"EX| Could not get pay statuses: {ex}");
            }
        }

        /// <summary>
        /// Only Fillable items are split by pharmacy; every other status gets a single bucket with
        /// a null pharmacy.
        /// </summary>
        private IEnumerable<RxSummaryByLocationViewModel> GetItemsByLocation(PrescriptionStatus status, IEnumerable<RxSummaryViewModel> items, IEnumerable<Pharmacy> pharmacies)
        {
            if (status == PrescriptionStatus.Fillable)
            {
                return MapItemsByLocation(items, pharmacies);
            }
            else
            {
                var itemsByLocation = new RxSummaryByLocationViewModel(null, new ObservableCollection<RxSummaryViewModel>(items));
                return new List<RxSummaryByLocationViewModel> { itemsByLocation };
            }
        }

        /// <summary>
        /// Returns an empty list when there are no ids, when offline, on a non-OK or empty
        /// response, or on an exception. An exception also sets the error state, but the refresh
        /// goes on.
        /// </summary>
        private async Task<IEnumerable<Pharmacy>> GetPharmacies(List<string> storeNumbers)
        {
            var models = new List<Pharmacy>();
            if (storeNumbers == null || !storeNumbers.Any())
            {
                return models;
            }

            try
            {
                if (IsConnected())
                {
                    var response = await _pharmacyService.SearchPharmacyByFacilityIdList(storeNumbers);
                    if (response?.ResponseStatus == VelreTixStatus.OK)
                    {
                        if (response?.Models?.Any() == true)
                        {
                            models = response.Models.ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
            return models;
        }

        private RxSummaryGroupViewModel MapRxGroups(IEnumerable<Patient> patients, IGrouping<PrescriptionStatus?, RxSummaryItemModel> item, IEnumerable<RxSummaryItemModel> rxs, IEnumerable<Pharmacy> pharmacies)
        {
            // A null status key maps to Invalid for display, and the filter below compares the
            // nullable key directly, so items with a null status still match their group.
            var status = item.Key ?? PrescriptionStatus.Invalid;
            // Items are selected from the full list by the group key, and each is matched to its
            // patient by PatientNumber, or null if none matches. Ordering by StoreNumber puts the
            // location buckets in store order.
            var items = rxs
                .Where(rx => rx.Status == item.Key)
                .Select(rx => MapSummaryModel(rx, status, patients?.FirstOrDefault(p => p.PatientNumber == rx.PatientNumber)))
                .OrderBy(or => or.StoreNumber);
            var itemsList = new List<RxSummaryViewModel>();
            // Each item gets the next value of the shared counter. Example: a first group of three
            // items gets 1 to 3, and the next group starts at 4.
            for (int i = 0; i < items.Count(); i++)
            {
                var storeItem = items.ElementAt(i);
                storeItem.Index = ++index;
                itemsList.Add(storeItem);
            }
            var itemsByLocation = GetItemsByLocation(status, itemsList, pharmacies);

            var vm = new RxSummaryGroupViewModel(
                this,
                status,
                itemsByLocation);
            return vm;
        }

        /// <summary>
        /// Uses the passed status, which is the normalised group status, instead of rx.Status.
        /// Names are uppercased, and missing numbers and flags default to 0 or false. IsAutoRefill
        /// is true when either auto refill or med sync is set.
        /// </summary>
        public static RxSummaryViewModel MapSummaryModel(RxSummaryItemModel rx, PrescriptionStatus status, Patient patient)
        {
            return new RxSummaryViewModel
            {
                RxNumber = rx.RxNumber.GetRxNumber(),
                PatientNumber = patient?.PatientNumber ?? 0,
                PatientFirstName = patient?.PatientFirstName?.ToUpper(),
                PatientLastName = patient?.PatientLastName?.ToUpper(),
                MedicationName = rx.ProductName?.ToUpper(),
                Status = status,
                IsRefillable = rx.IsRefillable ?? false,
                LastFillDate = rx.LastFilledDate,
                StoreNumber = rx.RxNumber.GetFacilityId(),
                AmountDue = rx.AmountDue ?? 0,
                RefillByDate = rx.DueForRefillBy,
                RefillableUntil = rx.RefillableUntil,
                MedicationDosage = rx.Dosage,
                IsHidden = rx.IsHidden ?? false,
                RefillsRemaining = rx.RefillRemaining ?? 0,
                ReplacedByRxNumber = rx.ReplacedByRxNumber,
                IsAutoRefill = rx.IsAutoRefill == true || rx.IsMedSync == true
            };
        }

        /// <summary>
        /// Makes one bucket per distinct store that has a matching pharmacy. Stores with no match
        /// merge into a single null-pharmacy bucket placed where the first unmatched store
        /// appeared. Example: stores A (matched), B and C (unmatched) give A, then one bucket
        /// holding B and C.
        /// </summary>
        private ObservableCollection<RxSummaryByLocationViewModel> MapItemsByLocation(IEnumerable<RxSummaryViewModel> items, IEnumerable<Pharmacy> pharmacies)
        {
            var list = new List<RxSummaryByLocationViewModel>();
            foreach (string location in items.Select(rx => rx.StoreNumber).Distinct())
            {
                var pharmacy = pharmacies?.FirstOrDefault(p => p.PharmacySummary?.FacilityID == location);
                var locationItems = new ObservableCollection<RxSummaryViewModel>(items.Where(rx => rx.StoreNumber == location));
                if (pharmacy == null)
                {
                    var lastItem = list.FirstOrDefault(rxs => rxs.Pharmacy == null);
                    if (lastItem != null)
                    {
                        lastItem.Items = new ObservableCollection<RxSummaryViewModel>(lastItem.Items.Concat(locationItems));
                    }
                    else
                    {
                        list.Add(new RxSummaryByLocationViewModel(null, locationItems));
                    }
                }
                else
                {
                    list.Add(new RxSummaryByLocationViewModel(pharmacy, locationItems));
                }
            }
            return new ObservableCollection<RxSummaryByLocationViewModel>(list);
        }

        /// <summary>
        /// A group is kept only if, after patient filtering, at least one of its locations still
        /// has items.
        /// </summary>
        private ObservableCollection<RxSummaryGroupViewModel> GetFilteredGroups()
        {
            return new ObservableCollection<RxSummaryGroupViewModel>(StatusGroups.Select(group => MapSummaryGroupViewModel(group)).Where(group => group.ItemsByLocation.Any(groupItems => groupItems.Items.Any())) );
        }

        /// <summary>
        /// Keeps the group's BaseViewModel and Status but builds a new instance, dropping location
        /// buckets whose Count is zero.
        /// </summary>
        private RxSummaryGroupViewModel MapSummaryGroupViewModel(RxSummaryGroupViewModel group)
        {
            var itemsByLocation = new ObservableCollection<RxSummaryByLocationViewModel>(
                group.ItemsByLocation.Select(MapGroupViewModelItem).Where(item => item.Count > 0));

            return new RxSummaryGroupViewModel(group.BaseViewModel, group.Status, itemsByLocation);
        }

        private RxSummaryByLocationViewModel MapGroupViewModelItem(RxSummaryByLocationViewModel item)
        {
            // With no CurrentPatient, every patient's items are kept.
            var items = new ObservableCollection<RxSummaryViewModel>(CurrentPatient != null ? item.Items.Where(i => i.PatientNumber == CurrentPatient.PatientNumber) : item.Items);
            return new RxSummaryByLocationViewModel(item.Pharmacy, items);
        }
    }
}
