/*
 * Pairs a transfer request with its hand-entered prescription details, leaving out photos and
 * pharmacies.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class RxTransferModel
    {
        public RxTransferRequest Request { get; set; }
        public List<RxTransferRequestDetail> Prescriptions { get; set; }
    }
}
