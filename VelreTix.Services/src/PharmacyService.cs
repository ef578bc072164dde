/*
 * Looks up pharmacies on the remote API by facility id, by a list of ids, by coordinates, or by
 * free text that the maps service first turns into coordinates. Each lookup runs through
 * PolicyService's maintenance fallback wrapped around a generic retry that repeats any failed call
 * once, without refreshing the token. Text search resolves coordinates and then reuses the
 * location search, so both go through the same policy path.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.Common;
using Fusillade;
using VelreTix.Data;
using VelreTix.Services.Contracts;
using Newtonsoft.Json;
using VelreTix.DomainModel;
using System.Collections.Generic;
using Splat;
using VelreTix.Services.Contracts.Parameters;
using VelreTix.Model.DomainModel;

namespace VelreTix.Services
{
    public class PharmacyService : IPharmacyService, IEnableLogger
    {
        private readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        private readonly IMapsService _mapsService;
        private readonly IUserService _userService;
        private readonly ICacheService _cacheService;

        public PharmacyService(IServiceAgent<IVelreTixApiEndPoints> sa = null, IMapsService mapsService = null, ICacheService cacheService = null, IUserService userService = null)
        {
            this._sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            this._mapsService = mapsService ?? Locator.Current.GetService<IMapsService>();
            this._userService = userService ?? Locator.Current.GetService<IUserService>();
            this._cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();
        }

        public async Task<GetPharmacyDetailResponse> SearchPharmacyByFacilityId(string id)
        {
            // A null or empty id throws ArgumentNullException. Otherwise the id must parse as an
            // int: "12a", or a value beyond int range such as "3000000000", throws
            // ArgumentException, while "42" passes and is sent on as the original string.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException(nameof(id));
            }

            if (!int.TryParse(id, out int facilityid))
            {
                throw new ArgumentException("id must be a numeric value.");
            }

            this.Log().Debug("Searching for pharmacy by facililtyId " + id);
            // Unlike the patient calls, the inner policy here retries on any exception type, so
            // even a 503 or a connection failure is tried twice before the fallback converts it.
            return await PolicyService.FallBackPolicyForMaintenance<GetPharmacyDetailResponse>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.SearchPharmacy(id, _userService.AuthToken);
                });
        }

        public async Task<GetPharmacyListResponse> SearchPharmacyByFacilityIdList(List<string> ids)
        {
            ListParameter<string> facilityIds = new ListParameter<string>(ids);
            return await PolicyService.FallBackPolicyForMaintenance<GetPharmacyListResponse>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(async () =>
               {
                   return await _sa.UserInitiated.SearchPharmacyByList(facilityIds, _userService.AuthToken);
               });

        }

        public async Task<GetPharmacyListResponse> SearchPharmacyByLocation(double latitude, double longitude)
        {


            // Invariant culture keeps '.' as the decimal separator, so 47.61 is sent as "47.61"
            // even on a device whose culture would write "47,61".
            var lat = latitude.ToString(CultureInfo.InvariantCulture);
            var lon = longitude.ToString(CultureInfo.InvariantCulture);

            this.Log().Debug("Searching for pharmacy by lat " + lat + " and lon " + lon);

            return await PolicyService.FallBackPolicyForMaintenance<GetPharmacyListResponse>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.SearchPharmacyByLocation(lat, lon, _userService.AuthToken);
                });
        }

        public async Task<GetPharmacyListResponse> SearchPharmacyBySearchText(string searchText)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                throw new ArgumentNullException(nameof(searchText));
            }

            this.Log().Debug("Searching for pharmacy by search text " + searchText);
            var latlon = await _mapsService.GetLatLonBySearchText(searchText);
            // A place the maps service cannot resolve yields null rather than an exception, so
            // callers must handle a null list response.
            if (latlon == null)
            {
                return null;
            }

            return await SearchPharmacyByLocation(latlon.Latitude, latlon.Longitude);
        }
    }
}
