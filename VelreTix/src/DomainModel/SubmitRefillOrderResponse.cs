/*
 * Extends the shared-model response of the same name with a refill order result and a status.
 */
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class SubmitRefillOrderResponse : SharedModel.SubmitRefillOrderResponse
    {
        public RxRefillOrderResult Model { get; set; }
        public VelreTixStatus ResponseStatus { get; set; }
    }
}
