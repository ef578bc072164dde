/*
 * Pairs a feature settings config with a response status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetFeatureSettingsConfigResponse
    {
        public FeatureSettingsConfig Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
