namespace VelreTix.DomainModel
{
	/// <summary>
	/// RefillStatus
	/// </summary>
	public enum RefillStatus
	{
		/// <summary>
		/// Refillable
		/// </summary>
		REFILLABLE = 0,
		/// <summary>
		/// No refills remaining
		/// </summary>
		NO_REFILLS_REMAINING = 1,
		/// <summary>
		/// Expired with refills remaining
		/// </summary>
		EXPIRED_WITH_REFILLS_REMAINING = 2,
		/// <summary>
		/// Expired with no refills remaining
		/// </summary>
		EXPIRED_WITH_NO_REFILLS_REMAINING = 3,
		/// <summary>
		/// Expired and inactive
		/// </summary>
		EXPIRED_AND_INACTIVE = 4,
		/// <summary>
		/// inactive
		/// </summary>
		INACTIVE = 5,
		/// <summary>
		/// Schedule 2
		/// </summary>
		SCHEDULE_2 = 6,
		/// <summary>
		/// Not found Rx
		/// </summary>
		NOT_FOUND_RX = 7,
		/// <summary>
		/// Refill too soon
		/// </summary>
		REFILL_TOO_SOON = 8,
		/// <summary>
		/// On hold or profiled
		/// </summary>
		ON_HOLD_OR_PROFILED = 9,
		/// <summary>
		/// Already in process
		/// </summary>
		ALREADY_IN_PROCESS = 10,
		/// <summary>
		/// Prescription transferred
		/// </summary>
		PRESCRIPTION_TRANSFERRED = 11,
		/// <summary>
		/// Release to patient
		/// </summary>
		RELEASE_TO_PATIENT = 12,
		/// <summary>
		/// Transfer not allowed
		/// </summary>
		TRANSFER_NOT_ALLOWED = 13,
		/// <summary>
		/// Error
		/// </summary>
		ERROR = 14,
		/// <summary>
		/// Closed door
		/// </summary>
		CLOSED_DOOR = 15
    }
}
