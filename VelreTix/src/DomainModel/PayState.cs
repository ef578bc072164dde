namespace VelreTix.DomainModel
{
	/// <summary>
	/// Pay State
	/// </summary>
    public enum PayState
    {
		/// <summary>
		/// Eligible
		/// </summary>
		Eligible,
		/// <summary>
		/// Pending
		/// </summary>
		Pending,
		/// <summary>
		/// Paid
		/// </summary>
		Paid
    }
}
