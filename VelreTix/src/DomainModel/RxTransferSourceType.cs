namespace VelreTix.DomainModel
{
	/// <summary>
	/// RX transfer source type
	/// </summary>
	public enum RxTransferSourceType
	{
		/// <summary>
		/// Mitavel
		/// </summary>
		MITAVEL,
		/// <summary>
		/// Other
		/// </summary>
		OTHER
	}
}
