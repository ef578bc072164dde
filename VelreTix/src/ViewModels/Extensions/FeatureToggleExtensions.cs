/*
 * Decides whether a feature toggle is on. The toggle must exist and its Enabled text must parse as
 * true. Today must then fall within whichever of EnabledOn and ExpiresOn are set, with both ends
 * inclusive. A missing toggle, empty or unparsable text, or "false" all give false.
 */
using VelreTix.DomainModel;
using System;

namespace VelreTix.ViewModels.Extensions
{
    public static class FeatureToggleExtensions
    {
        public static bool IsFeatureToggleEnabled(this FeatureToggle featureToggle)
        {
            if (featureToggle == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(featureToggle.Enabled))
            {
                return false;
            }

            // bool.TryParse ignores case and surrounding whitespace, but text such as "1" or "yes"
            // fails and turns the feature off.
            if (!bool.TryParse(featureToggle.Enabled, out bool enabled))
            {
                return false;
            }

            if (!enabled)
            {
                return enabled;
            }

            if (!featureToggle.EnabledOn.HasValue && !featureToggle.ExpiresOn.HasValue)
            {
                return enabled;
            }

            if (featureToggle.EnabledOn.HasValue && !featureToggle.ExpiresOn.HasValue)
            {
                // DateTime.Today is midnight. An EnabledOn with a time later today therefore
                // compares greater, and the feature stays off until the next day.
                int compareResult = DateTime.Compare(featureToggle.EnabledOn.Value, DateTime.Today);
                if (compareResult < 0 || compareResult == 0)
                {
                    return enabled;
                }

                return false;
            }

            if (!featureToggle.EnabledOn.HasValue && featureToggle.ExpiresOn.HasValue)
            {
                // An ExpiresOn of today still passes, so the feature stays on through its expiry
                // day.
                int compareResult = DateTime.Compare(featureToggle.ExpiresOn.Value, DateTime.Today);
                if (compareResult > 0 || compareResult == 0)
                {
                    return enabled;
                }

                return false;
            }

            // When both dates are set, the feature is on only if EnabledOn is on or before today
            // and ExpiresOn is on or after today.
            int enabledOnDate = DateTime.Compare(featureToggle.EnabledOn.Value, DateTime.Today);
            int expiresOnDate = DateTime.Compare(featureToggle.ExpiresOn.Value, DateTime.Today);

            if (enabledOnDate < 0 || enabledOnDate == 0)
            {
                if (expiresOnDate > 0 || expiresOnDate == 0)
                {
                    return enabled;
                }
            }

            return false;
        }
    }
}
