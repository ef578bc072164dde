namespace VelreTix.DomainModel
{
	/// <summary>
	/// Pay status
	/// </summary>
    public enum PayStatus
    {
		/// <summary>
		/// Pending
		/// </summary>
		PENDING = 1,
		/// <summary>
		/// Auth Failed
		/// </summary>
		AUTH_FAILED = 2,
		/// <summary>
		/// Aborted
		/// </summary>
		ABORTED = 3,
		/// <summary>
		/// Authorized
		/// </summary>
		AUTHORIZED = 4,
		/// <summary>
		/// Zero Dollar
		/// </summary>
		ZERO_DOLLAR = 5,
		/// <summary>
		/// Cancellation in progress
		/// </summary>
		CANCELLATION_IN_PROGRESS = 6,
		/// <summary>
		/// Cancelled
		/// </summary>
		CANCELLED = 7,
		/// <summary>
		/// Payment in progress
		/// </summary>
		PAYMENT_IN_PROGRESS = 8,
		/// <summary>
		/// Paid
		/// </summary>
		PAID = 9,
		/// <summary>
		/// Refund in progress
		/// </summary>
		REFUND_IN_PROGRESS = 10,
		/// <summary>
		/// Refunded
		/// </summary>
		REFUNDED = 11
    }
}
