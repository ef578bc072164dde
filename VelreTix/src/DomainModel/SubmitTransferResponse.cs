/*
 * Result of submitting a transfer: a status plus a numeric Model value.
 */
namespace VelreTix.DomainModel
{
    public class SubmitTransferResponse
    {
        public VelreTixStatus ResponseStatus { get; set; }
        public long Model { get; set; }
    }
}
