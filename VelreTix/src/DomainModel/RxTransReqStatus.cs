namespace VelreTix.DomainModel
{
	/// <summary>
	/// RX transfer request status
	/// </summary>
	public enum RxTransReqStatus
	{
		/// <summary>
		/// pending
		/// </summary>
		PENDING = 1,
		/// <summary>
		/// ready
		/// </summary>
		READY = 2,
		/// <summary>
		/// processing
		/// </summary>
		PROCESSING = 3,
		/// <summary>
		/// complete
		/// </summary>
		COMPLETE = 4,
		/// <summary>
		/// error
		/// </summary>
		ERROR = 5
	}
}
