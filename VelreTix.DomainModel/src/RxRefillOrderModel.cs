using System.Collections.Generic;
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The shared order model plus the refill line items in the order.
    /// </summary>
    public class RxRefillOrderModel : SharedModel.RxRefillOrderModel
    {
        /// <summary>
        /// Gets or Sets Refill List
        /// </summary>
        public List<RxRefillModel> Refills { get; set; }
    }
}
