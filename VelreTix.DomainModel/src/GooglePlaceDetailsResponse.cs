using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Answer of a Google Places details request; the place is in "result".
    /// </summary>
    public class GooglePlaceDetailsResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("result")]
        public GooglePlacesItem RequestResult { get; set; }
    }
}
