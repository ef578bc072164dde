/*
 * One feature flag: an id, an Enabled value kept as text, and optional start and expiry times.
 */
using System;

namespace VelreTix.DomainModel
{
    public class FeatureToggle
    {
        public string Id { get; set; }
        public string Enabled { get; set; }
        public DateTime? EnabledOn { get; set; }
        public DateTime? ExpiresOn { get; set; }
    }
}
