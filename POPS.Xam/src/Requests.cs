namespace POPS.Xam
{
    /// <summary>
    /// Asks the payment service for a session for one user and product type.
    /// </summary>
    public class SessionRequest
    {
        public SessionRequest(string productType, string userId)
        {
            ProductType = productType;
            UserId = userId;
        }

        public string ProductType { get; }
        public string UserId { get; }
    }

    /// <summary>
    /// Records the intent to pay an order with a stored card of the session.
    /// </summary>
    public class IntentToPayRequest
    {
        public IntentToPayRequest(string transactionReferenceId, string cardReferenceId, string orderId, string userId, bool isFsa)
        {
            TransactionReferenceId = transactionReferenceId;
            CardReferenceId = cardReferenceId;
            OrderId = orderId;
            UserId = userId;
            IsFsa = isFsa;
        }

        public string TransactionReferenceId { get; }
        public string CardReferenceId { get; }
        public string OrderId { get; }
        public string UserId { get; }
        public bool IsFsa { get; }
    }

    public class CheckoutRequest
    {
        public CheckoutRequest(string productType, string userId, Order order)
        {
            ProductType = productType;
            UserId = userId;
            Order = order;
        }

        public string ProductType { get; }
        public string UserId { get; }
        public Order Order { get; }
    }

    /// <summary>
    /// Asks the customer to confirm a stored card (its security code) before paying the order.
    /// </summary>
    public class ValidateRequest
    {
        public ValidateRequest(string transactionReferenceId, MetaCardData card, string orderId, string userId, bool isFsa)
        {
            TransactionReferenceId = transactionReferenceId;
            Card = card;
            OrderId = orderId;
            UserId = userId;
            IsFsa = isFsa;
        }

        public string TransactionReferenceId { get; }
        public MetaCardData Card { get; }
        public string OrderId { get; }
        public string UserId { get; }
        public bool IsFsa { get; }
    }
}
