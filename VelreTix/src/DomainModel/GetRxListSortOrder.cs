namespace VelreTix.DomainModel
{
	/// <summary>
	/// Rx List Sort order
	/// </summary>
	public enum GetRxListSortOrder
	{
		/// <summary>
		/// Status
		/// </summary>
		Status,
		/// <summary>
		/// MedicationName
		/// </summary>
		MedicationName,
		/// <summary>
		/// LastFillDate
		/// </summary>
		LastFillDate,
		/// <summary>
		/// HiddenPrescriptions
		/// </summary>
		HiddenPrescriptions
	}
}
