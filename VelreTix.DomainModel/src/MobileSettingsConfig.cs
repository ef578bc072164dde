using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The app builds and OS version the back end asks for on one OS, with its feature toggles.
    /// </summary>
    public class MobileSettingsConfig
    {
        public int CurrentAppBuild { get; set; }
        public int MinimumAppBuild { get; set; }
        public string MinimumOsVersion { get; set; }
        public string OS { get; set; }
        public List<FeatureToggle> Features { get; set; }
    }
}
