/*
 * Looks up places and coordinates through the Google Maps endpoints of a service agent, sending
 * the stored API key with every request. Each public method runs its request through the
 * maintenance fallback policy wrapped around the retry policy. It then treats an empty result or a
 * ZERO_RESULTS status as no match: it logs the place id, search text or coordinates with the
 * response status at debug level and returns null. The geocoding lookup also reduces the first
 * result to a GeoCoordinate, and it logs and rethrows Refit API errors.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Refit;
using Splat;
using VelreTix.Model.DomainModel;

namespace VelreTix.Services
{
    public class MapsService : IMapsService, IEnableLogger
    {
        private readonly string _mapsApiKey;
        private readonly IServiceAgent<IGoogleMapsApiEndPoints> _sa;

        public MapsService(string mapsApiKey, IServiceAgent<IGoogleMapsApiEndPoints> sa = null)
        {
            // The key is required, so a null key fails at construction instead of at the first
            // request.
            _mapsApiKey = mapsApiKey ?? throw new ArgumentNullException(nameof(mapsApiKey));
            // An agent passed in, for example by a test, takes precedence; otherwise it comes from
            // the Splat service locator.
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IGoogleMapsApiEndPoints>>();
        }

        public async Task<GooglePlaceDetailsResponse> GetExternalLocation(string placeId)
        {
            GooglePlaceDetailsResponse results = null;

            // The fallback policy wraps the retry policy, so the request is retried inside the
            // fallback.
            results = await PolicyService.FallBackPolicyForMaintenance<GooglePlaceDetailsResponse>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () => { return await _sa.UserInitiated.GetPlace(placeId, _mapsApiKey); });

            // A details response counts as empty when it has no RequestResult or its status is
            // ZERO_RESULTS.
            if (results.RequestResult == null || results.Status == "ZERO_RESULTS")
            {
                var status = results != null ? results.Status : "n/a";
                this.Log().Debug("Google search did not return results for '" + placeId + "'|Response status: '" + status + "'");

                return null;
            }

            return results;
        }

        public async Task<GooglePlaceResponse> GetExternalLocations(string searchText)
        {
            GooglePlaceResponse results = null;

            results = await PolicyService.FallBackPolicyForMaintenance<GooglePlaceResponse>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () => { return await _sa.UserInitiated.GetPlaces(searchText, _mapsApiKey); });

            // Results?.Any() == false holds only for a non-null empty list; a null Results list
            // gives null, which is not false, so only a ZERO_RESULTS status rejects it here.
            if (results.Results?.Any() == false || results.Status == "ZERO_RESULTS")
            {
                var status = results != null ? results.Status : "n/a";
                this.Log().Debug("Google search did not return results for '" + searchText + "'|Response status: '" + status + "'");

                return null;
            }

            return results;
        }

        public async Task<GooglePlaceResponse> GetExternalLocations(double lat, double lng)
        {
            GooglePlaceResponse results = null;

            results = await PolicyService.FallBackPolicyForMaintenance<GooglePlaceResponse>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () => { return await _sa.UserInitiated.GetPlacesByLatLng(lat, lng, _mapsApiKey); });

            if (results.Results?.Any() == false || results.Status == "ZERO_RESULTS")
            {
                var status = results != null ? results.Status : "n/a";
                // The coordinates are logged as one pair, e.g. '52.1,4.3'.
                this.Log().Debug($"Google search did not return results for '{lat},{lng}'|Response status: '{status}'");

                return null;
            }

            return results;
        }

        public async Task<GeoCoordinate> GetLatLonBySearchText(string searchText)
        {
            GeoCoordinate coord = null;
            GoogleGeocodingResponse result = null;
            try
            {
                result = await PolicyService.FallBackPolicyForMaintenance<GoogleGeocodingResponse>()
                    .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                    .ExecuteAsync(async () => { return await _sa.UserInitiated.GetGeocodeLocation(searchText, _mapsApiKey); });

                // The checks short-circuit in order, so the first result's Geometry and Location
                // are read only after the list is known to be non-empty.
                if (result.Results == null || !result.Results.Any() || result.Status == "ZERO_RESULTS" || result.Results[0].Geometry == null || result.Results[0].Geometry.Location == null)
                {
                    var status = result != null ? result.Status : "n/a";
                    this.Log().Debug("Google search did not return results for '" + searchText + "'|Response status: '" + status + "'");

                    return null;
                }

                // Only the first geocoding match is used; any later matches are ignored.
                var lat = result.Results[0].Geometry.Location.Lat;
                var lon = result.Results[0].Geometry.Location.Lng;

                this.Log().Debug($"Google returned lat {lat} and lon {lon} for '{searchText}'|Response status: '{result.Status}'");

                coord = new GeoCoordinate()
                {
                    Latitude = lat,
                    Longitude = lon
                };
            }
            catch (ApiException httpEx)
            {
                var msg = $"Google returned '{httpEx.StatusCode}' for '{searchText}'";
                // Tries to read the error body as a geocoding response so that its status and
                // error message can be added to the log line.
                var content = httpEx.GetContentAs<GoogleGeocodingResponse>();
                if (content != null)
                {
                    msg = $"{msg}|Response status: '{content.Status}'|Error: '{content.ErrorMessage}'";
                }
                this.Log().Debug(msg);

                // The bare throw keeps the original ApiException and stack trace for the caller,
                // so null is returned only on the no-result path.
                throw;
            }

            return coord;
        }
    }
}
