/*
 * Clears and reloads cached prescription data and signals whether a prescription notification dot
 * should show. RefillRxCache takes the cache and prescription services, or gets them from the
 * Splat locator when none are passed. It invalidates three cache keys through ClearRxCache,
 * fetches prescriptions and reduces the response to a flag with ShouldShowDot. That flag is
 * returned and sent through MessagingCenter as a show or hide message from the current main page.
 * An unverified email is raised to the caller, and other failures yield false.
 */
using System;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Splat;
using Xamarin.Forms;
using static System.Linq.Enumerable;

namespace VelreTix.Services
{
    public static class RxListUtil
    {
        public static bool ShouldShowDot(System.Collections.Generic.List<RxSummaryModel> rxs = null)
        {
            // A null or empty summary list means there is nothing to flag.
            if (rxs is null || rxs != null && !rxs.Any())
            {
                return false;
            }

            // Only these three statuses turn the dot on. Any other status leaves it off.
            var statuses = new [] { PrescriptionStatus.Fillable, PrescriptionStatus.Transfer, PrescriptionStatus.Processing };

            // Each summary carries its own prescription list. A null inner list is skipped, and
            // the first matching prescription in any list returns true at once.
            foreach (var list in rxs.Select(rx => rx.RxList))
            {
                if(list == null)
                {
                    continue;
                }
            
                // Prescriptions with no status are filtered out before the lookup, so Status.Value
                // is only read when it has a value.
                if (list.Where(rx => rx.Status != null).Any(rx => statuses.Contains(rx.Status.Value))) return true;
            }

            return false;
        }

        public static void ClearRxCache(ICacheService cacheService = null)
        {
            try
            {
                // A passed-in service is used first, then the locator. If neither yields one,
                // there is no cache to clear.
                var ds = cacheService ?? Locator.Current.GetService<ICacheService>();

                if (ds == null)
                {
                    return;
                }

                ds.Invalidate("RX_LIST");
                ds.Invalidate("RX_CATALOG");
                ds.Invalidate("RX_STATUSES");
            }
            catch (Exception)
            {
                //ignored
            }
        }

        public static async Task<bool> RefillRxCache(IRxService rxService = null, ICacheService cacheService = null)
        {
            try
            {
                var ds = cacheService ?? Locator.Current.GetService<ICacheService>();
                var rs = rxService ?? Locator.Current.GetService<IRxService>();

                if (ds == null)
                {
                    return false;
                }

                // The original argument is passed on, so ClearRxCache resolves the locator service
                // again when none was given.
                ClearRxCache(cacheService);

                var response = await rs.GetPrescriptions();

                // This check comes before the general failure check so that an unverified email
                // raises an exception instead of quietly returning false.
                if (response?.ResponseStatus == VelreTixStatus.InvalidEmail)
                {
                    throw new VelreTixStatusException(VelreTixStatus.InvalidEmail, "Email is not verified");
                }

                if (response == null || response.ResponseStatus != VelreTixStatus.Ok)
                {
                    return false;
                }

                var shouldShowDot = ShouldShowDot(response?.Model);

                // Without a main page no message is sent, but the flag is still returned.
                if (Application.Current.MainPage != null)
                    ToggleRxNotification(Application.Current.MainPage, shouldShowDot);

                return shouldShowDot;
            }
            catch (VelreTixStatusException)
            {
                // Rethrown here so the general handler below does not swallow it.
                throw;
            }
            catch(Exception e)
            {
                // Other exceptions are logged only when the main page implements IEnableLogger,
                // and the method then returns false.
                if (Application.Current.MainPage is IEnableLogger log)
                {
                    log.Log().Debug(e);
                }
            }

            return false;
        }

        public static void ToggleRxNotification(Page sender, bool shouldShowDot = false)
        {
            // Subscribers must listen for these exact strings with Page as the sender type,
            // because that is the type the send is typed with.
            var message = shouldShowDot ? "SHOW_RX_NOTIFICATION" : "HIDE_RX_NOTIFICATION";
            MessagingCenter.Send(sender, message);
        }
    }
}
