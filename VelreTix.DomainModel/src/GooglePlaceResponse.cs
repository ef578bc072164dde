using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Answer of a Google Places text search.
    /// </summary>
    public class GooglePlaceResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("results")]
        public List<GooglePlacesItem> Results { get; set; }
    }
}
