/*
 * Declares a Refit client for Google Maps web APIs: geocoding an address, text place searches
 * limited to pharmacies in the US region, and place details. Every call takes the API key as a
 * query-string argument.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;
using Refit;

namespace VelreTix.Services.Contracts
{
    [Headers(new[] { "Content-Type: application/json" })]
    public interface IGoogleMapsApiEndPoints
    {
        [Get("/maps/api/geocode/json?address={searchText}&region=us&key={apiKey}")]
        Task<GoogleGeocodingResponse> GetGeocodeLocation(string searchText, string apiKey);

        [Get("/maps/api/place/textsearch/json?query={searchText}&key={apiKey}&type=pharmacy&region=us")]
        Task<GooglePlaceResponse> GetPlaces(string searchText, string apiKey);

        // Searches within a 10000-meter radius around the given latitude and longitude rather than
        // by text.
        [Get("/maps/api/place/textsearch/json?location={lat},{lng}&radius=10000&key={apiKey}&type=pharmacy&region=us")]
        Task<GooglePlaceResponse> GetPlacesByLatLng(double lat, double lng, string apiKey);

        [Get("/maps/api/place/details/json?placeid={placeId}&key={apiKey}&fields=formatted_address,name,formatted_phone_number,place_id")]
        Task<GooglePlaceDetailsResponse> GetPlace(string placeId, string apiKey);
    }
}
