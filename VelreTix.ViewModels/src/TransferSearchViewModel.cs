/*
 * Lists pharmacies that the user can choose as the source of a transfer. The first Initialize call
 * searches around the device location, and LoadPharmaciesBySearchTextCommand searches by free
 * text. Both paths go through LoadPharmacies, which drops names containing the filtered literal,
 * reshapes each address into two lines and replaces Pharmacies. GetDetails fetches a single place
 * by its id. All of these report progress through the shared State and Error properties.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Model.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Refit;
using Splat;
using System.Threading.Tasks;
using System.Windows.Input;
using System;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class TransferSearchViewModel : ViewModelWithStateBase
    {
        private readonly IMapsService _mapsService;
        private readonly IDeviceService _deviceService;
        private string _searchQuery;
        private ObservableCollection<GooglePlacesItem> _pharmacies;

        /// <summary>
        /// True only when the collection exists and is empty; a null collection gives false,
        /// because null == 0 is false.
        /// </summary>
        public bool IsPharmaciesEmpty => Pharmacies?.Count == 0;

        public string SearchQuery
        {
            get => _searchQuery;
            set
            {
                _searchQuery = value;
                OnPropertyChanged(nameof(SearchQuery));
            }
        }

        public ObservableCollection<GooglePlacesItem> Pharmacies
        {
            get => _pharmacies;
            set
            {
                _pharmacies = value;
                OnPropertyChanged(nameof(Pharmacies));
                // IsPharmaciesEmpty is derived from Pharmacies, so replacing the collection must
                // also announce it.
                OnPropertyChanged(nameof(IsPharmaciesEmpty));
            }
        }

        public ICommand LoadPharmaciesBySearchTextCommand { get; private set; }

        public TransferSearchViewModel(IMapsService mapsService = null
            , IDeviceService deviceService = null)
        {
            _mapsService = mapsService ?? Locator.Current.GetService<IMapsService>();
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();

            Pharmacies = new ObservableCollection<GooglePlacesItem>();
            // This is the only state Initialize accepts. The location load switches State to
            // Loading immediately, so later Initialize calls do nothing.
            State = ViewModelState.NotInitialized;

            InitCommands();
        }

        public async Task Initialize()
        {
            if (State != ViewModelState.NotInitialized)
            {
                return;
            }

            // Any state other than NotInitialized, including Loading or an error, skips this load.
            await LoadPharmaciesNearestToCurrentUserLocation();
        }

        private void InitCommands()
        {
            LoadPharmaciesBySearchTextCommand = new Command<string>(async (searchText) => await LoadPharmaciesBySearchText(searchText));
        }
        
        private async Task LoadPharmaciesNearestToCurrentUserLocation()
        {
            State = ViewModelState.Loading;

            try
            {
                if (IsConnected())
                {
                    var location = await _deviceService?.GetLocation();
                    if (location == null)
                    {
                        Error = ViewModelError.LocationIsNotSet;
                        return;
                    }

                    TrackEvent(CategoryType.SelectTransferFrom, "Select Transfer From", "Non-Mitavel");
                    var response = await _mapsService.GetExternalLocations(location.Latitude, location.Longitude);

                    // A null response also lands here, because the null-conditional gives a null
                    // Status, which differs from "OK". The method returns before State is set to
                    // Loaded.
                    if (response?.Status != "OK")
                    {
                        this.Log().Debug($"Problem getting pharmacies by location '{response}'");
                        Error = ViewModelError.ThereWereNoResultsForTheLocationSearch;
                        return;
                    }

                    // An "OK" response with no results sets an error but still falls through and
                    // sets State to Loaded.
                    if (response.Status == "OK" && !(response?.Results?.Any()==true))
                    {
                        Error = ViewModelError.ThereAreNoPharmaciesNearYou;
                    }
                    else
                    {
                        LoadPharmacies(response?.Results);
                    }
                    State = ViewModelState.Loaded;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the location search map to the generic ErrorOccurred, while the
                // text search passes them to SetErrorStateByException.
                this.Log().Debug($"Failed|EX:{ex.Message}");
                Error = ViewModelError.ErrorOccurred;
            }
        }

        private async Task LoadPharmaciesBySearchText(string searchText)
        {
            // Empty text returns before State changes, so the current list and state stay as they
            // are.
            if (string.IsNullOrEmpty(searchText))
            {
                return;
            }

            State = ViewModelState.Loading;

            try
            {
                if (IsConnected())
                {
                    var location = await _deviceService?.GetLocation();
                    if (location == null && string.IsNullOrEmpty(searchText))
                    {
                        Error = ViewModelError.LocationIsNotSet;
                        return;
                    }

                    TrackEvent(CategoryType.SelectTransferFrom, "Select Transfer From", "Non-Mitavel");
                    // The text search calls the text overload of GetExternalLocations and does not
                    // pass the fetched location.
                    var response = await _mapsService.GetExternalLocations(searchText);

                    if (response?.Status != "OK")
                    {
                        this.Log().Debug($"Problem getting pharmacies by search text '{response}'");

                        // The list is cleared in place, so the Pharmacies setter does not fire and
                        // IsPharmaciesEmpty has to be announced by hand; no Error is set on this
                        // path.
                        Pharmacies.Clear();
                        OnPropertyChanged(nameof(IsPharmaciesEmpty));
                    }
                    else if (response == null || !(response.Results?.Any()==true))
                    {
                        this.Log().Debug($"No pharmacies returned by search text");
                        Error = ViewModelError.NoPharmaciesFound;
                    }
                    else
                    {
                        LoadPharmacies(response?.Results);
                    }
                    State = ViewModelState.Loaded;
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        private void LoadPharmacies(IEnumerable<GooglePlacesItem> pharmacies)
        {
            // An empty result returns early, so the previously shown list stays in place.
            if (pharmacies != null && !pharmacies.Any())
            {
                return;
            }

            // Names are lowercased before the Contains check. A null name yields null, which is
            // not true, so pharmacies without a name are kept.
            var formattedPharmacies = pharmacies
                                        .Where(p => p.Name?.ToLower().Contains("mitavel") != true)
                                        .Select(FormatAddress);

            // The lazy Where/Select chain is enumerated here by the collection constructor. Going
            // through the setter raises notifications for both Pharmacies and IsPharmaciesEmpty.
            Pharmacies = new ObservableCollection<GooglePlacesItem>(formattedPharmacies);
        }

        /// <summary>
        /// Mutates the item in place and returns it. For example, "123 Main St, Springfield, IL
        /// 62704, USA" splits into four parts and becomes "123 Main St\nSpringfield, IL 62704",
        /// dropping the fourth part. A single-part address gives empty state and zip, which
        /// produces "123 Main St\n,  ". Any exception is logged and the item is returned unchanged.
        /// </summary>
        private GooglePlacesItem FormatAddress(GooglePlacesItem pharmacy)
        {
            try
            {
                if (!String.IsNullOrEmpty(pharmacy?.FormattedAddress))
                {
                    var addressSplit = pharmacy.FormattedAddress.Split(',');
                    var firstLine = addressSplit[0];
                    var addLineTwo = addressSplit.Count() > 1 ? addressSplit[1]?.Trim() : "";
                    var stateAndZip = (addressSplit.Count() > 2 ? addressSplit[2]?.Trim() : "").Split(' ');
                    var state = stateAndZip.FirstOrDefault();
                    var zip = stateAndZip.LastOrDefault();

                    string formattedAddress = $"{firstLine}\n{addLineTwo}, {state} {zip}";

                    pharmacy.FormattedAddress = formattedAddress;
                }
            }
            catch (Exception e)
            {
                this.Log().Debug(e);
            }

            return pharmacy;
        }

        public async Task<GooglePlaceDetailsResponse> GetDetails(string placeId)
        {
            State = ViewModelState.Loading;
            try
            {
                if (!IsConnected())
                {
                    // Being offline becomes a plain Exception, which the generic catch below maps
                    // to ErrorOccurred.
                    throw new Exception("Not Connected");
                }

                var response = await _mapsService.GetExternalLocation(placeId);

                State = ViewModelState.Loaded;

                // A phone number that cannot be converted gives 0 through GetValueOrDefault. When
                // the number fails validation and RequestResult exists, the formatted phone is
                // overwritten with the fixed literal below.
                if (!StringFormatter.IsPhoneNumberValid(StringFormatter.ConvertToLong(response?.RequestResult?.FormattedPhoneNumber).GetValueOrDefault()) && response?.RequestResult!=null)
                {
                     response.RequestResult.FormattedPhoneNumber = "(999) 999-9999";
                }

                return response;
            }
            catch (VelreTixStatusException err)
            {
                this.Log().Debug(err);
                // Only the SearchByPlaceIdNoPharmacy status gets its own error; every other status
                // becomes ErrorOccurred. Every error path returns null to the caller.
                Error = err.Status == VelreTixStatus.SearchByPlaceIdNoPharmacy 
                        ? ViewModelError.SearchByPlaceIdNoPharmacy 
                        : ViewModelError.ErrorOccurred;
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);
                Error = ViewModelError.ErrorOccurred;
            }

            return null;
        }
    }
}
