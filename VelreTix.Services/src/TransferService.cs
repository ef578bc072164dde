/*
 * Submits prescription transfer requests to the API and handles photo uploads for them.
 * SubmitTransferRequest first maps the transfer, which trims the source name and picks the request
 * type from the manual and photo counts. It then submits the request. On success, for image or
 * hybrid types, it stamps each photo with the returned request id and uploads the photos together
 * with any left in the cache from earlier attempts. SubmitImages uploads the photos one at a time.
 * The photos that fail then replace the cache entry under one key, or the entry is cleared when
 * all of them succeed. Every API call carries the user's auth token and runs inside a maintenance
 * fallback policy wrapped around a retry policy.
 */
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Polly;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace VelreTix.Services
{
    public class TransferService : ITransferService, IEnableLogger
    {
        private readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        private readonly IUserService _userService;
        private readonly ICacheService _cache;

        /// <summary>
        /// Each dependency is optional. Any that is not passed is resolved from the Splat locator.
        /// </summary>
        public TransferService(IServiceAgent<IVelreTixApiEndPoints> sa = null, IUserService userService = null, ICacheService cache = null)
        {
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _cache = cache ?? Locator.Current.GetService<ICacheService>();
        }

        public virtual async Task<SubmitTransferResponse> SubmitTransfer(RxTransferModel request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            this.Log().Debug($"Submitting rx transfer request for {request.Prescriptions.Count} rxs");

            // The fallback policy is the outer policy. It sees only the result that remains after
            // the inner retry policy, created with a count of 1, has run.
            return await PolicyService.FallBackPolicyForMaintenance<SubmitTransferResponse>()
                                   .WrapAsync(PolicyService.RetryExecutionPolicyAsync(1))
                                   .ExecuteAsync(async () =>
                                   {
                                       return await _sa.UserInitiated.SubmitTransfer(request, _userService.AuthToken);
                                   });
        }

        public virtual async Task<VelreTixStatus> SubmitTransferImage(RxTransferRequestImage image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            this.Log().Debug($"Submitting rx transfer request image for request #{image.RxTransReqId}");

            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                                      .WrapAsync(PolicyService.RetryExecutionPolicyAsync(1))
                                      .ExecuteAsync(async () =>
                                      {
                                          return await _sa.UserInitiated.SubmitTransferImage(image, _userService.AuthToken);
                                      });

        }

        public async Task<bool> SubmitTransferRequest(RxTransfer transfer)
        {
            if (transfer == null)
            {
                throw new ArgumentNullException(nameof(transfer));
            }

            var request = this.MapTransfer(transfer);

            // This calls the virtual method, so an override of SubmitTransfer is used here too.
            var response = await this.SubmitTransfer(request);

            if (response.ResponseStatus != VelreTixStatus.Success)
            {
                return false;
            }

            // The type is read after MapTransfer, which may have turned a Hybrid request into
            // Image or Manual. A Manual result skips the photo upload.
            if (request.Request.TypeId == RxTransReqType.Hybrid || request.Request.TypeId == RxTransReqType.Image)
            {
                // Photos without an image are dropped. The query is deferred, so the request id is
                // set on each photo only when SubmitImages enumerates it.
                var images = transfer.PhotoRxs
                    .Where(rx => rx.Image != null)
                    .Select(rx =>
                    {
                        rx.RxTransReqId = response.Model;
                        return rx;
                    });

                // Photo failures do not change the result; they end up in the cache for a later
                // resubmission. Photos still pending from earlier transfers are sent along too.
                var pending = await GetTransferFromCache() ?? Enumerable.Empty<RxTransferRequestImage>();

                // Cached photos keep the request ids from their earlier transfers.
                await SubmitImages(images.Concat(pending));
            }

            return true;
        }

        public async Task ResubmitSavedTransfer()
        {
            var images = await GetTransferFromCache();

            // A null value means the cache read threw, and the error was logged in
            // GetTransferFromCache.
            if (images == null || !images.Any())
            {
                this.Log().Debug("No pending rx transfers found.");

                return;
            }

            await SubmitImages(images);
        }

        public async Task SubmitImages(IEnumerable<RxTransferRequestImage> images)
        {
            if (images == null)
            {
                throw new ArgumentNullException(nameof(images));
            }

            // An upload counts as failed if it returns any status other than Success or if it
            // throws. Exceptions are logged and never leave this loop.
            var failures = new List<RxTransferRequestImage>();

            foreach (var image in images)
            {
                try
                {
                    var result = await this.SubmitTransferImage(image);

                    if (result != VelreTixStatus.Success)
                    {
                        failures.Add(image);
                    }
                }
                catch (Exception e)
                {
                    this.Log().Debug(e.Message);
                    failures.Add(image);
                }
            }

            // The failures replace the whole cache entry. For example, if three photos are
            // uploaded and one fails, only that one photo stays cached.
            if (failures.Count > 0)
            {
                SaveTransferToCache(failures);
            }
            else
            {
                ClearTransferFromCache();
            }
        }

        public void ClearTransferFromCache()
        {
            _cache.Invalidate("RX_TRANSFER");
        }

        public void SaveTransferToCache(IEnumerable<RxTransferRequestImage> images)
        {
            if (images == null)
            {
                throw new ArgumentNullException(nameof(images));
            }

            // The old entry is invalidated first, so the saved list replaces the earlier one
            // rather than being added to it.
            this.ClearTransferFromCache();

            _cache.SaveToLocalCache("RX_TRANSFER", images);

            this.Log().Debug($"{images.Count()} images saved.");
        }

        public async Task<IEnumerable<RxTransferRequestImage>> GetTransferFromCache()
        {
            try
            {
                // The factory supplies an empty list when nothing is cached. FirstOrDefaultAsync
                // takes the first value the cache observable produces, and a null observable
                // yields null.
                return await _cache.GetFromLocalCache("RX_TRANSFER", () => Task.Run(() => new List<RxTransferRequestImage>()))
                                    ?.FirstOrDefaultAsync();
            }
            catch (Exception exception)
            {
                this.Log().Info($"Error getting transfer from cache: {exception}");
                return null;
            }
        }

        private RxTransferModel MapTransfer(RxTransfer transfer)
        {
            //Hack due to service limit
            if (!string.IsNullOrEmpty(transfer?.Request?.SourceName) && transfer.Request.SourceName.Length > 30)
            {
                // The request is changed in place. For example, a 42-character name keeps only its
                // first 30 characters.
                transfer.Request.SourceName = transfer.Request.SourceName.Substring(0, 30);
            }

            //Determine right transfer request type (photo+manual)
            if (transfer.Request.TypeId == RxTransReqType.Hybrid)
            {
                // RxImageTotal is set to the photo count only for hybrid requests. When both
                // counts are zero, or both are nonzero, the type stays Hybrid.
                var manual = transfer.ManualRxs.Count;
                var photo = transfer.PhotoRxs.Count;
                transfer.Request.RxImageTotal = photo;
                //No manual entries
                if (manual == 0 && photo != 0)
                {
                    transfer.Request.TypeId = RxTransReqType.Image;
                }
                //No photo entries
                else if (manual != 0 && photo == 0)
                {
                    transfer.Request.TypeId = RxTransReqType.Manual;
                }
            }

            return new RxTransferModel
            {
                Request = transfer.Request,
                Prescriptions = transfer.ManualRxs
            };
        }
    }
}
