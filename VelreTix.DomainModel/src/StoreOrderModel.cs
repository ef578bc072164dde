namespace VelreTix.DomainModel
{
    /// <summary>
    /// PayStatus and AmountDue are non-nullable. When unset they read as the enum's zero member and
    /// 0.0.
    /// </summary>
    public class StoreOrderModel
    {
        /// <summary>
        /// Gets or Sets StoreOrderId
        /// </summary>
        public long StoreOrderId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets PayStatus
        /// </summary>
        public PayStatus PayStatus
        {
            get;
            set;
        }

        public double AmountDue
        {
            get;
            set;
        }
    }
}
