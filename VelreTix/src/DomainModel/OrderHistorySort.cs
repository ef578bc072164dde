namespace VelreTix.DomainModel
{
	/// <summary>
	/// Order history sorting
	/// </summary>
	public enum OrderHistorySort
	{
		/// <summary>
		/// recent
		/// </summary>
		Most_Recent,
		/// <summary>
		/// oldest
		/// </summary>
		Oldest,
		/// <summary>
		/// Lowest price
		/// </summary>
		Lowest_Price,
		/// <summary>
		/// Highest price
		/// </summary>
		Highest_Price
	}
}
