/*
 * One hand-entered prescription in a transfer: its medication name and Rx number.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class RxTransferRequestDetail
    {
        public string MedicationName { get; set; }
        public string RxNumber { get; set; }
    }
}
