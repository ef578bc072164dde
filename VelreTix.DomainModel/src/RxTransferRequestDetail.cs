/*
 * Pairs a medication name with an Rx number as plain strings.
 */
namespace VelreTix.DomainModel
{
    public class RxTransferRequestDetail
    {
        public string MedicationName { get; set; }
        public string RxNumber { get; set; }
    }
}
