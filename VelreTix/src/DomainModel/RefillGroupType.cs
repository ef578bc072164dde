namespace VelreTix.DomainModel
{
	/// <summary>
	/// Refill Group Type
	/// </summary>
	public enum RefillGroupType
	{
		/// <summary>
		/// Ready
		/// </summary>
		Ready = 1,
		/// <summary>
		/// InProgress
		/// </summary>
		InProgress = 2,
		/// <summary>
		/// Unfillable
		/// </summary>
		Unfillable = 3,
		/// <summary>
		/// Error Not Found
		/// </summary>
		ErrorNotFound = 4,
		/// <summary>
		/// Too soon
		/// </summary>
		TooSoon = 5,
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown = 6,
		/// <summary>
		/// Close door
		/// </summary>
		ClosedDoor = 7,
		/// <summary>
		/// Schedule 2
		/// </summary>
		Schedule2 = 8,
	}
}
