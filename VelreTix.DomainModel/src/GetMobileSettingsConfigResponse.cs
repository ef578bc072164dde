/*
 * Pairs a mobile settings config with a response status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetMobileSettingsConfigResponse
    {
        public MobileSettingsConfig Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
