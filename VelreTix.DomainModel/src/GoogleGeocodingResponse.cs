/*
 * Maps a Google Geocoding JSON answer with Newtonsoft: status, error text and results, each
 * reaching its coordinates through nested geometry and location classes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Answer of the Google Geocoding API: each result's geometry holds its location.
    /// </summary>
    public class GoogleGeocodingResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Null when the JSON lacks "results"; a coordinate is read as
        /// Results[i].Geometry.Location.Lat and Lng.
        /// </summary>
        [JsonProperty("results")]
        public List<Result> Results { get; set; }

        [JsonProperty("error_message")]
        public string ErrorMessage { get; set; }

        public class Result
        {
            [JsonProperty("geometry")]
            public GeometryModel Geometry { get; set; }
        }

        public class GeometryModel
        {
            [JsonProperty("location")]
            public LocationModel Location { get; set; }
        }

        public class LocationModel
        {
            /// <summary>
            /// Degrees as doubles; a missing key leaves 0, which is a real coordinate.
            /// </summary>
            [JsonProperty("lat")]
            public double Lat { get; set; }

            [JsonProperty("lng")]
            public double Lng { get; set; }
        }
    }
}
