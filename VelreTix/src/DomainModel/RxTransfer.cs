/*
 * Groups one prescription transfer: the request header, prescriptions entered by hand,
 * photographed prescriptions, and the pharmacies on each side, with counts derived from the two
 * lists.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class RxTransfer
    {
        public RxTransferRequest Request { get; set; }
        public List<RxTransferRequestDetail> ManualRxs { get; set; }
        public List<RxTransferRequestImage> PhotoRxs { get; set; }
        public RxTransferPharmacy DestinationPharmacy { get; set; }
        public RxTransferPharmacy SourcePharmacy { get; set; }

        public int RxCount { get { return ManualRxCount + PhotoRxCount; } }
        /// <summary>
        /// A list set to null counts as zero, so RxCount stays valid after callers replace either
        /// list.
        /// </summary>
        public int ManualRxCount { get { return ManualRxs?.Count ?? 0; } }
        public int PhotoRxCount { get { return PhotoRxs?.Count ?? 0; } }

        public RxTransfer()
        {
            Request = new RxTransferRequest();
            ManualRxs = new List<RxTransferRequestDetail>();
            PhotoRxs = new List<RxTransferRequestImage>();
        }
    }
}
