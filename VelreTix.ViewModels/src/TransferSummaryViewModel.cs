/*
 * Presents a transfer order read-only for a summary screen and submits it. Each getter reads
 * straight from the shared Order, and null-conditional access makes a missing Request or pharmacy
 * yield null instead of throwing. SubmitTransfer sets Loading, waits one second, checks
 * connectivity, records an analytics event, then sends the order. A false result from the service
 * becomes an exception, so it takes the same error path as a thrown failure.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using Splat;
using System;
using System.Threading.Tasks;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;

namespace VelreTix.ViewModels
{
    public class TransferSummaryViewModel: TransferBaseViewModel
    {
        private readonly ITransferService _transferService;

        public string PharmacyName { get => Order.DestinationPharmacy?.Name; }

        public string PatientName { get => Order.Request?.PatientName; }

        public string PatientPhone { get => Order.Request?.PatientPhone; }

        /// <summary>
        /// Formats as month/day/four-digit year, for example "03/07/1985"; a null Request gives
        /// null.
        /// </summary>
        public string PatientBirthdate { get => Order.Request?.PatientBirthdate.ToString("MM/dd/yyyy"); }

        public string SourceName { get => Order.Request?.SourceName; }

        public string SourcePhone { get => Order.Request?.SourcePhone; }

        public RxTransfer TransferOrder { get => Order; }

        public RxTransferPharmacy DestinationPharmacy { get => Order.DestinationPharmacy; }

        public RxTransferPharmacy SourcePharmacy { get => Order.SourcePharmacy; }

        public TransferSummaryViewModel(RxTransfer order, ITransferService transferService = null) : base(order)
        {
            // An injected service takes precedence; otherwise one is resolved from Splat's service
            // locator.
            _transferService = transferService ?? Locator.Current.GetService<ITransferService>();
        }

        public async Task SubmitTransfer()
        {
            State = ViewModelState.Loading;

            try
            {
                await Task.Delay(1000);

                if (!IsConnected())
                    return;
                TrackEvent(CategoryType.PrescriptionRequest, "Send Request");
                if (!await _transferService.SubmitTransferRequest(Order))
                    throw new Exception();

                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex, ViewModelError.Unknown);
            }
        }
    }
}
