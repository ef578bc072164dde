/*
 * Extends the shared refill order response with a typed result and a VelreTixStatus.
 */
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class SubmitRefillOrderResponse : SharedModel.SubmitRefillOrderResponse
    {
		public RxRefillOrderResult Model {get;set;}
        public VelreTixStatus ResponseStatus { get; set; }
	}
}
