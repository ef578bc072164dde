/*
 * Backs a pharmacy list and map screen: it finds pharmacies near the device's location or by typed
 * text, keeps only open ones the config allows, and exposes them as detail view models plus map
 * pins. Initialize runs the location search only while State is still None, and the search command
 * replaces the list later. Each load sets State to Loading before any service call and reports
 * problems through Error. The favorite command sends the view's favorite toggle to the customer
 * service and flips it back locally when the call does not succeed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class PharmacyListViewModel : ViewModelWithStateBase
    {
        private readonly IPharmacyService _pharmacyService;
        private readonly ICustomerService _customerService;
        private readonly IDeviceService _deviceService;
        private readonly IUserService _userService;
        private readonly ICacheService _cacheService;
        private PharmacyConfigViewModel _config;
        private string _searchQuery;
        private bool _hasNoOpenPharmacies;
        private bool _hasOpenPharmacies;
        private ObservableCollection<PharmacyDetailViewModel> _pharmacies;
        private PharmacyDetailViewModel _selectedPharmacy;

        public string SearchQuery
        {
            get { return _searchQuery; }
            set
            {
                _searchQuery = value;
                OnPropertyChanged("SearchQuery");
            }
        }

        public bool HasNoOpenPharmacies
        {
            get { return _hasNoOpenPharmacies; }
            set
            {
                _hasNoOpenPharmacies = value;
                OnPropertyChanged("HasNoOpenPharmacies");
            }
        }

        public bool HasOpenPharmacies
        {
            get { return _hasOpenPharmacies; }
            set
            {
                _hasOpenPharmacies = value;
                OnPropertyChanged("HasOpenPharmacies");
            }
        }

        /// <summary>
        /// Evaluated on each read. This class raises no change notification for it, so a binding
        /// only sees a new value when it reads the property again.
        /// </summary>
        public bool IsAddFavoriteEnabled => _userService.IsAuthenticated();

        public ObservableCollection<PharmacyDetailViewModel> Pharmacies
        {
            get { return _pharmacies; }
            set
            {
                _pharmacies = value;
                OnPropertyChanged("Pharmacies");
                // Source is derived from Pharmacies, so replacing the collection must also notify
                // Source for the map pins to rebuild; adding items to the existing collection
                // would refresh neither.
                OnPropertyChanged("Source");
            }
        }

        public PharmacyDetailViewModel SelectedPharmacy
        {
            get { return _selectedPharmacy; }
            set
            {
                _selectedPharmacy = value;
                OnPropertyChanged("SelectedPharmacy");
            }
        }

        /// <summary>
        /// Builds a new collection on every read and skips entries whose IsNotCloseDoor is false.
        /// Missing coordinates become 0 through GetValueOrDefault. Example: FacilityID "123" gives
        /// StoreNumber "Store #123", and the subtitle is the address on one line and "City, State
        /// Zip" on the next.
        /// </summary>
        public ObservableCollection<MapLocation> Source
            =>
            new ObservableCollection<MapLocation>(
                Pharmacies
                    .Where(p => p.IsNotCloseDoor)
                    .Select(p => new MapLocation
                    {
                        Id = p.Pharmacy.PharmacySummary.FacilityID,
                        Latitude = p.Pharmacy.PharmacySummary.Latitude.GetValueOrDefault(),
                        Longitude = p.Pharmacy.PharmacySummary.Longitude.GetValueOrDefault(),
                        StoreNumber = $"Store #{p.Pharmacy.PharmacySummary.FacilityID}",
                        Phone = p.Pharmacy.PharmacySummary.Phone,
                        PinTitle = p.Pharmacy.PharmacySummary.ShoppingCenterName,
                        PinSubTitle = $"{p.Pharmacy.PharmacySummary.Address}\r\n{p.Pharmacy.PharmacySummary.City}, {p.Pharmacy.PharmacySummary.State} {p.Pharmacy.PharmacySummary.Zip}"
                    }));

        public PharmacyConfigViewModel Config => _config;

        public ICommand LoadPharmaciesBySearchTextCommand { get; private set; }
        public ICommand UpdateFavoriteCommand { get; private set; }

        /// <summary>
        /// Each omitted service is resolved from the Splat locator, so callers can inject test
        /// doubles. Only the four services checked below are required at construction.
        /// </summary>
        public PharmacyListViewModel(IPharmacyService pharmacyService = null, ICustomerService customerService = null, IDeviceService deviceService = null, IUserService userService = null, ICacheService cacheService = null, PharmacyConfigViewModel config = null, IAnalyticsService analyticsService = null) : base(analyticsService, deviceService)
        {
            _pharmacyService = pharmacyService ?? Locator.Current.GetService<IPharmacyService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();

            // Without a config the filtering below runs with a default PharmacyConfigViewModel.
            _config = config ?? new PharmacyConfigViewModel();

            if (_pharmacyService == null)
                throw new ArgumentNullException(nameof(_pharmacyService));

            if (_customerService == null)
                throw new ArgumentNullException(nameof(_customerService));

            if (_deviceService == null)
                throw new ArgumentNullException(nameof(_deviceService));

            if (_userService == null)
                throw new ArgumentNullException(nameof(_userService));

            // Must be set before anything reads Source, which enumerates Pharmacies directly and
            // has no null guard.
            Pharmacies = new ObservableCollection<PharmacyDetailViewModel>();
            // None is the only state in which Initialize loads, so only the first Initialize call
            // searches by location.
            State = ViewModelState.None;

            InitCommands();
        }

        public async Task Initialize()
        {
            // Once a load has started or finished, State is no longer None and later calls return
            // without reloading.
            if (State != ViewModelState.None)
                return;

            await LoadPharmaciesNearestToCurrentUserLocation();
        }

        private void InitCommands()
        {
            // Both handlers are async void lambdas; the methods they call catch their own
            // exceptions and report them through Error.
            LoadPharmaciesBySearchTextCommand = new Command<string>(async searchText => await LoadPharmaciesBySearchText(searchText));
            // The favorite command can execute only when UpdateFavoritePharmacyComplete returns
            // true.
            UpdateFavoriteCommand = new Command<string>(async facilityId => await UpdateFavoritePharmacy(facilityId), UpdateFavoritePharmacyComplete);
        }

        private bool UpdateFavoritePharmacyComplete(object o)
        {
            // Blocks favorite toggles while a load or another favorite call is running, and before
            // the first list arrives.
            return State == ViewModelState.Loaded;
        }

        /// <summary>
        /// IsFavorite already holds the value the view set, so true means an add request and false
        /// a remove request. Example: tapping an empty star makes IsFavorite true,
        /// PharmacyMarkAsFavorite runs, and a limit-reached status flips it back to false and sets
        /// EnableFavotiteAtFavoriteLimit.
        /// </summary>
        private async Task UpdateFavoritePharmacy(string facilityId)
        {
            State = ViewModelState.Loading;
            // Matches by FacilityID string equality; the null-conditional chain tolerates
            // incomplete entries, and no match yields null, handled by the else branch below.
            var selectedPharmacy = Pharmacies?.FirstOrDefault(p => p?.Pharmacy?.PharmacySummary?.FacilityID == facilityId);

            try
            {
                // Returns without changing State, so it stays Loading and the command stays
                // disabled.
                if (!IsConnected())
                    return;

                var selectedPharmacyId = selectedPharmacy?.Pharmacy?.PharmacySummary?.FacilityID;

                if (selectedPharmacy != null && !string.IsNullOrEmpty(selectedPharmacyId))
                {
                    var status = VelreTixStatus.Unknown; // set to an error

                    if (selectedPharmacy.IsFavorite)
                    {
                        TrackEvent(CategoryType.FavoriteIcon, "Favorite", "Add");
                        status = await _customerService.PharmacyMarkAsFavorite(selectedPharmacyId);
                    }
                    else if (!selectedPharmacy.IsFavorite)
                    {
                        TrackEvent(CategoryType.FavoriteIcon, "Favorite", "Remove");
                        status = await _customerService.PharmacyRemoveFavoriteMark(selectedPharmacyId);
                    }

                    // A session failure returns before the revert below and before State becomes
                    // Loaded, so the view's toggle is kept.
                    if (status == VelreTixStatus.CreateSessionFailure)
                    {
                        Error = ViewModelError.PharmacezServiceIssues;
                        return;
                    }

                    // On success IsFavorite keeps the value the view set. On any other status
                    // ResetSelectedFavoritePharmacy flips it back.
                    if (status != VelreTixStatus.Success)
                    {
                        ResetSelectedFavoritePharmacy(selectedPharmacy);

                        // Only the limit status gets its own message.
                        if (status == VelreTixStatus.MarkFavoritePharmacyLimitReached)
                        {
                            this.Log().Debug("Can't add favorite!  Already at max!");
                            Error = ViewModelError.EnableFavotiteAtFavoriteLimit;
                        }
                        else
                        {
                            this.Log().Debug("Can't add/remove favorite! Status " + status);
                            // Any other failure is only logged and shows no message, though the
                            // toggle is still reverted.
                            Error = ViewModelError.None;
                        }
                    }
                }
                else
                {
                    this.Log().Debug("Selected Pharmacy is null or has no facililty ID");
                    // Reached when no listed pharmacy has this facility ID or its ID is empty.
                    Error = ViewModelError.NoPharmaciesFound;
                }

                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                ResetSelectedFavoritePharmacy(selectedPharmacy);
                SetErrorStateByException(ex);
            }
        }

        /// <summary>
        /// Flips rather than sets, so it must run exactly once per failed attempt; a second call
        /// would restore the value the view set.
        /// </summary>
        private void ResetSelectedFavoritePharmacy(PharmacyDetailViewModel selectedPharmacy)
        {
            selectedPharmacy.IsFavorite = !selectedPharmacy.IsFavorite;
        }

        private async Task LoadPharmaciesNearestToCurrentUserLocation()
        {
            State = ViewModelState.Loading;
            try
            {
                if (!IsConnected())
                    return;

                TrackEvent(CategoryType.PharmacyListPage, "List View", "By User Loc");

                // A null location ends the load with DeviceLocationProblem and no service call.
                var location = await _deviceService?.GetLocation();

                if (location == null)
                {
                    ShowLocationError();
                    return;
                }

                var response = await _pharmacyService.SearchPharmacyByLocation(location.Latitude, location.Longitude);

                // Checks run in this order: session failure (null-safe), then a null response or
                // timeout, then any other non-success status. Example: HttpTimeout yields
                // NoPharmaciesFoundTimeout and returns before State becomes Loaded.
                if (response?.ResponseStatus == VelreTixStatus.CreateSessionFailure)
                {
                    Error = ViewModelError.PharmacezServiceIssues;
                    return;
                }

                if (response == null || response.ResponseStatus == VelreTixStatus.HttpTimeout)
                {
                    Error = ViewModelError.NoPharmaciesFoundTimeout;
                    return;
                }

                if (response.ResponseStatus != VelreTixStatus.Success)
                {
                    this.Log().Debug($"Problem getting pharmacies by location '{response?.ResponseStatus}'");
                    Error = ViewModelError.LoadPharmacyFailure;
                    return;
                }
                else if (response.ResponseStatus == VelreTixStatus.Success)
                {
                    // A successful response without models is treated as a finished load with
                    // PharmacySelectionProblem, unlike the failures above.
                    if (response?.Models == null)
                    {
                        Error = ViewModelError.PharmacySelectionProblem;
                        State = ViewModelState.Loaded;
                        return;
                    }
                }

                // Models is known to be non-null here.
                LoadPharmacies(response?.Models);

                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        private async Task LoadPharmaciesBySearchText(string searchText)
        {
            // Empty text is ignored without touching State or the current list.
            if (string.IsNullOrEmpty(searchText))
                return;

            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected())
                    return;

                TrackEvent(CategoryType.PharmacyListPage, "List View", "By Search Text");

                // Text shaped like a facility ID goes to a single-pharmacy lookup; any other text
                // goes to the free-text search.
                if (IsFacilityIdSearch(searchText))
                {
                    var searchByIdResponse = await _pharmacyService.SearchPharmacyByFacilityId(searchText);

                    if (searchByIdResponse?.ResponseStatus == VelreTixStatus.CreateSessionFailure)
                    {
                        Error = ViewModelError.PharmacezServiceIssues;
                        return;
                    }

                    // Any non-success status other than a session failure, including a null
                    // response, ends in Loaded with NoPharmaciesFound, and the current list is
                    // kept.
                    if (searchByIdResponse == null || searchByIdResponse.ResponseStatus != VelreTixStatus.Success)
                    {
                        this.Log().Debug($"Problem getting pharmacies by facility num '{searchByIdResponse?.ResponseStatus}'");
                        Error = ViewModelError.NoPharmaciesFound;
                        State = ViewModelState.Loaded;
                        return;
                    }

                    if (searchByIdResponse.Model == null)
                    {
                        this.Log().Debug("No pharmacy returned by facility num search");
                        Error = ViewModelError.NoPharmaciesFoundTimeout;
                        State = ViewModelState.Loaded;
                        return;
                    }

                    // Wrapping the single result in a list sends it through the same open,
                    // close-door and exclusion filters, so a closed match ends as
                    // NoPharmaciesFound from LoadPharmacies.
                    var pharmacies = new Pharmacy[] { searchByIdResponse?.Model };
                    LoadPharmacies(pharmacies.ToList());
                    State = ViewModelState.Loaded;
                    return;
                }

                var response = await _pharmacyService.SearchPharmacyBySearchText(searchText);

                if (response?.ResponseStatus == VelreTixStatus.CreateSessionFailure)
                {
                    Error = ViewModelError.PharmacezServiceIssues;
                    return;
                }

                if (response == null || response.ResponseStatus != VelreTixStatus.Success)
                {
                    this.Log().Debug($"Problem getting pharmacies by search text '{response?.ResponseStatus}'");
                    Error = ViewModelError.NoPharmaciesFound;
                }
                else if (response.Models == null)
                {
                    this.Log().Debug("No pharmacies returned by search text");
                    Error = ViewModelError.NoPharmaciesFoundTimeout;
                }           
                else
                {
                    LoadPharmacies(response?.Models);
                }

                // All three branches reach Loaded; only the last replaces Pharmacies, so a failed
                // search leaves the previous results on screen.
                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        private bool IsFacilityIdSearch(string text)
        {
            return StringFormatter.IsValidFacililtyId(text);
        }

        /// <summary>
        /// Discards the map region saved by SavePosition, since it was saved while earlier results
        /// were shown, then filters the input and replaces Pharmacies, which also refreshes Source.
        /// </summary>
        private void LoadPharmacies(List<Pharmacy> pharmacies)
        {
            ClearSavedPosition();
            var openPharmacies = GetOpenPharmacies(pharmacies);
            var vm = MapPharmaciesToViewModels(openPharmacies);

            Pharmacies = new ObservableCollection<PharmacyDetailViewModel>(vm);
            // The two flags are always set as opposites. An empty filtered list sets
            // NoPharmaciesFound even though the service call succeeded.
            HasOpenPharmacies = Pharmacies.Any();
            HasNoOpenPharmacies = !HasOpenPharmacies;

            if (HasNoOpenPharmacies)
                Error = ViewModelError.NoPharmaciesFound;
        }

        private List<Pharmacy> GetOpenPharmacies(List<Pharmacy> pharmacies)
        {
            // Status is lower-cased and trimmed before comparing, so " Open " and "OPEN" match; a
            // null status compares unequal and is dropped.
            var openPharmacies = pharmacies?.Where(p => string.Compare(p.PharmacySummary?.Status?.ToLower().Trim(), "open") == 0).ToList();

            // Close-door pharmacies are removed here unless the config allows them.
            if (!_config.ShowCloseDoor)
                openPharmacies = openPharmacies?.Where(p => !p.IsCloseDoor).ToList();

            // Exclusion uses exact FacilityID matches against the configured list.
            if (_config.ExcludedStoreNumbers?.Any() == true) // Exclude Pharmacies with match to ExcludedStoreNumbers
                openPharmacies = openPharmacies?.Where(p => !_config.ExcludedStoreNumbers.Contains(p.PharmacySummary.FacilityID)).ToList();

            return openPharmacies;
        }

        /// <summary>
        /// Keeps a close-door pharmacy only outside the refill flow, so in the refill flow
        /// close-door entries are dropped even when ShowCloseDoor kept them. Title-casing
        /// ShoppingCenterName writes into the domain object itself, so every holder of that
        /// Pharmacy sees the changed name.
        /// </summary>
        private List<PharmacyDetailViewModel> MapPharmaciesToViewModels(List<Pharmacy> pharmacies)
        {
            if (pharmacies == null)
                return null;

            var vms = new List<PharmacyDetailViewModel>();

            foreach (var pharmacy in pharmacies)
            {
                if (!pharmacy.IsCloseDoor || !_config.WithinRefillFlow)
                {
                    pharmacy.PharmacySummary.ShoppingCenterName =
                        VelreTix.Helpers.StringFormatter.ToTitleCase(pharmacy.PharmacySummary.ShoppingCenterName);

                    vms.Add(new PharmacyDetailViewModel(pharmacy, _config, _deviceService, null, _userService));
                }
            }

            return vms;
        }

        /// <summary>
        /// Saves the region in the memory cache under a fixed key, the same key ClearSavedPosition
        /// invalidates whenever LoadPharmacies replaces the list.
        /// </summary>
        public void SavePosition(object region)
        {
            _cacheService.SaveToMemoryCache<object>("PHARMACY_SEARCH_LAST_LOCATION", region);
        }

        public void ClearSavedPosition()
        {
            _cacheService.Invalidate("PHARMACY_SEARCH_LAST_LOCATION");
        }

        public void ShowLocationError()
        {
            // Sets the error without touching State, so the location load still ends in Loading.
            Error = ViewModelError.DeviceLocationProblem;
        }
    }
}
