/*
 * Decides whether a feature toggle counts as on today. A null toggle, or an Enabled text that is
 * empty, does not parse as a boolean or parses as false, gives false. Otherwise the optional
 * EnabledOn and ExpiresOn dates must bracket today, with both ends inclusive.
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

            bool isEnabled;

            // TryParse accepts only "true" or "false", in any letter case, so a value such as
            // "yes" or "1" turns the toggle off.
            if (!bool.TryParse(featureToggle.Enabled, out isEnabled))
            {
                return false;
            }

            if (isEnabled == false)
            {
                return isEnabled;
            }

            // With no dates set, the parsed flag alone decides.
            if (featureToggle.EnabledOn == null)
            {
                if (featureToggle.ExpiresOn == null)
                {
                    return isEnabled;
                }
            }

            if (featureToggle.EnabledOn != null)
            {
                if (featureToggle.ExpiresOn == null)
                {
                    // The date is compared with midnight today, so an EnabledOn of 09:00 today
                    // compares greater and keeps the toggle off until tomorrow.
                    int dateProccessEnableOn = DateTime.Compare(featureToggle.EnabledOn.Value, DateTime.Today);
                    if (dateProccessEnableOn < 0 || dateProccessEnableOn == 0)
                    {
                        return isEnabled;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (featureToggle.EnabledOn == null)
            {
                if (featureToggle.ExpiresOn != null)
                {
                    // The expiry day itself still counts as enabled, and yesterday's expiry gives
                    // false.
                    int dateProccessExpiry = DateTime.Compare(featureToggle.ExpiresOn.Value, DateTime.Today);
                    if (dateProccessExpiry > 0 || dateProccessExpiry == 0)
                    {
                        return isEnabled;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Only reached when both dates are set, since every other combination has already
            // returned.
            int dateProcessEnabledOn = DateTime.Compare(featureToggle.EnabledOn.Value, DateTime.Today);
            int dateProcessExpiresOn = DateTime.Compare(featureToggle.ExpiresOn.Value, DateTime.Today);
            if (dateProcessEnabledOn < 0 || dateProcessEnabledOn == 0)
            {
                if (dateProcessExpiresOn > 0 || dateProcessExpiresOn == 0)
                {
                    return isEnabled;
                }
            }

            // The toggle is off when its window has not started yet or has already ended.
            return false;
        }
    }
}
