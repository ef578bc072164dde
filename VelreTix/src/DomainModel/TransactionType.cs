namespace VelreTix.DomainModel
{
	/// <summary>
	/// Transaction type
	/// </summary>
    public enum TransactionType
    {
		/// <summary>
		/// Authorized
		/// </summary>
		AUTH = 1,
		/// <summary>
		/// Refund
		/// </summary>
		REFUND = 2,
		/// <summary>
		/// Refund due
		/// </summary>
		REFUND_DUE = 3,
		/// <summary>
		/// Refund error
		/// </summary>
		REFUND_ERROR = 4,
		/// <summary>
		/// Capture
		/// </summary>
		CAPTURE = 5,
		/// <summary>
		/// Capture due
		/// </summary>
		CAPTURE_DUE = 6,
		/// <summary>
		/// Cancelled
		/// </summary>
		CANCEL = 7,
		/// <summary>
		/// Cancel due
		/// </summary>
		CANCEL_DUE = 8
    }
}
