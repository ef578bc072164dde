/*
 * Records launch history in a property store and uses it to decide whether a store review prompt
 * may appear. SetupStoreSettings stores the first launch time once, in Unix seconds, and raises a
 * launch counter on every call. IsReviewCanBeDisplayed reads that history and two flags. It
 * returns true only when the rate feature is enabled, the shown-or-denied flag is explicitly
 * false, there have been at least three launches, and at least fifteen minutes have passed since
 * the first launch. Both methods do nothing, or answer false, when no property store is
 * registered.
 */
using VelreTix.Common;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Threading.Tasks;

namespace VelreTix.Services
{
    public class StoreReviewSettingsService: IStoreReviewSettingsService
    {
        private readonly IPropertyStoreService propertyStoreService;

        public StoreReviewSettingsService()
        {
            propertyStoreService = Locator.Current.GetService<IPropertyStoreService>();
        }

        public void SetupStoreSettings()
        {
            if (propertyStoreService == null)
            {
                return;
            }
            if (propertyStoreService.GetInt("FirstLaunchDate") == null || propertyStoreService.GetInt("FirstLaunchDate") == 0)
            {
                // This is the number of seconds since 1970-01-01 UTC, cast to int. It is written
                // only while the stored value is missing or zero, so later launches keep the
                // original time.
                var firstLaunchDate = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                propertyStoreService.Save("FirstLaunchDate", firstLaunchDate);
            }

            // A missing counter reads as 0. The next line turns 0 into 1, and 2 into 3.
            int launchCount = propertyStoreService.GetInt("LaunchCount") ?? 0;
            propertyStoreService.Save("LaunchCount", launchCount != 0 ? ++launchCount : 1);
        }

        public Task<bool> IsReviewCanBeDisplayed()
        {
            if(propertyStoreService == null)
            {
                return Task.FromResult(false);
            }
            if (propertyStoreService.GetBool("IsRateFeatureEnabled") == null || propertyStoreService.GetBool("IsRateFeatureEnabled") == false)
            {
                return Task.FromResult(false);
            }
            // An unset flag blocks the prompt in the same way as true, so the prompt can appear
            // only after the flag has been saved as false.
            if (propertyStoreService.GetBool("IsReviewShownOrDenied") == null || propertyStoreService.GetBool("IsReviewShownOrDenied") == true)
            {
                return Task.FromResult(false);
            }
            //Do not show review frequently
            if (propertyStoreService.GetInt("LaunchCount") == null || propertyStoreService.GetInt("LaunchCount") < 3)
            {
                return Task.FromResult(false);
            }
            if(propertyStoreService.GetInt("FirstLaunchDate") == null)
            {
                return Task.FromResult(false);
            }
            //Skip too soon launches
            var days = DateTimeHelper.FromUnixTime((long)propertyStoreService.GetInt("FirstLaunchDate")).ToLocalTime();
            // The stored time is converted to local time so that both sides of the subtraction use
            // the same zone as DateTime.Now.
            if ((DateTime.Now - days).TotalMinutes < 15)
            {
                return Task.FromResult(false);
            }
            return Task.FromResult(true);
        }
    }
}
