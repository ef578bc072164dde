/*
 * Holds the list of feature toggles, which is read from and written to the JSON key "f".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class FeatureSettingsConfig
    {
        [JsonProperty("f")]
        public List<FeatureToggle> Features { get; set; }
    }
}
