/*
 * Pairs a biometrics settings model with a response status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetBiometricsSettingsResponse
    {
        public BiometricsSettingsModel Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
