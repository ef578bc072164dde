namespace VelreTix.DomainModel
{
    /// <summary>
    /// Asks the back end to authorize the payment of a store order in a payment session.
    /// </summary>
    public class AuthorizeRequest
    {
        public int StoreOrderId { get; set; }
        public string TransactionReferenceId { get; set; }
    }
}
