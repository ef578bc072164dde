using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The customer's cart: its items, the payment session it is paid in and, once finalized, the
    /// store orders.
    /// </summary>
    public class CartModel
    {
        public List<CartItemModel> CartItems { get; set; }
        public string PaymentSessionId { get; set; }
        public string RedirectURI { get; set; }
        public List<StoreOrderModel> StoreOrderList { get; set; }
        public bool ZeroDollarOrder { get; set; }
    }
}
