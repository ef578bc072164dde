/*
 * Declares location lookups: coordinates from search text, external places by text or by
 * coordinates, and details for one place id.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Model.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IMapsService
    {
        Task<GeoCoordinate> GetLatLonBySearchText(string searchText);

        Task<GooglePlaceResponse> GetExternalLocations(string searchText);

        Task<GooglePlaceResponse> GetExternalLocations(double lat, double lng);

        Task<GooglePlaceDetailsResponse> GetExternalLocation(string placeId);
    }
}
