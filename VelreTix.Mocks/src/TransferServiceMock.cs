/*
 * Stands in for the transfer service by overriding its two submit calls so that no request is
 * sent. Each call waits the configured delay, then either throws an ApiConnectionException or
 * returns a fixed success, depending on the flags set in the constructor.
 */
using System;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;
using Splat;

namespace VelreTix.Mocks
{
    public class TransferServiceMock : TransferService
    {
        private int _defaultDelay;
        private bool _returnEmpty;
        private bool _throw;

        /// <summary>
        /// Defaults give a 250 ms delay and success replies, and the user service passed to the
        /// base is null.
        /// </summary>
        public TransferServiceMock(IServiceAgent<IVelreTixApiEndPoints> sa = null, ICacheService cache = null, int defaultDelay = 250,
                                bool returnEmpty=false, bool throwException=false) : base(sa, (IUserService)null, cache)
        {
            _defaultDelay = defaultDelay;
            _returnEmpty = returnEmpty;
            _throw = throwException;
        }

        public override async Task<SubmitTransferResponse> SubmitTransfer(RxTransferModel request)
        {
            // The delay runs before the throw check, so failures also arrive late.
            await Task.Delay(_defaultDelay);

            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            // The returned Model is always 1, whatever the request holds.
            return new SubmitTransferResponse
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Model = 1L
            };
        }

        public override async Task<VelreTixStatus> SubmitTransferImage(RxTransferRequestImage image)
        {
            await Task.Delay(_defaultDelay);

            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return VelreTixStatus.SUCCESS;
        }
    }
}
