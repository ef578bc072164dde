/*
 * Groups a transfer request with its manual and photo entries and both pharmacies. Counts treat a
 * null list as empty.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class RxTransfer
    {
        /// <summary>
        /// The request and both lists start non-null; the two pharmacies stay null until assigned.
        /// </summary>
        public RxTransfer()
        {
            Request = new RxTransferRequest();
            ManualRxs =  new List<RxTransferRequestDetail>();
            PhotoRxs = new List<RxTransferRequestImage>();
        }

        public RxTransferRequest Request { get; set; }
        public List<RxTransferRequestDetail> ManualRxs { get; set; }
        public List<RxTransferRequestImage> PhotoRxs { get; set; }
        public RxTransferPharmacy DestinationPharmacy { get; set; }
        public RxTransferPharmacy SourcePharmacy { get; set; }

        /// <summary>
        /// Two manual entries and one photo give 3.
        /// </summary>
        public int RxCount => ManualRxCount + PhotoRxCount;
        public int ManualRxCount => ManualRxs?.Count ?? 0;
        public int PhotoRxCount => PhotoRxs?.Count ?? 0;
    }
}
