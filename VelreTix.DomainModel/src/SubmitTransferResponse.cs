/*
 * Pairs a VelreTixStatus with a long Model value as a response.
 */
namespace VelreTix.DomainModel
{
    public class SubmitTransferResponse
    {
        public VelreTixStatus ResponseStatus { get; set; }
        public long Model { get; set; }
    }
}
