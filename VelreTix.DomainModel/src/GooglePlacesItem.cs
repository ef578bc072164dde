using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// A place of the Google Places API, with its JSON names.
    /// </summary>
    public class GooglePlacesItem
    {
        [JsonProperty("place_id")]
        public string PlaceId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("formatted_address")]
        public string FormattedAddress { get; set; }

        [JsonProperty("formatted_phone_number")]
        public string FormattedPhoneNumber { get; set; }
    }
}
