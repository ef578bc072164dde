/*
 * Pairs one RxTransferRequest with a list of RxTransferRequestDetail entries; neither is
 * initialized.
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
