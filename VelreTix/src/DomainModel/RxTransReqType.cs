namespace VelreTix.DomainModel
{
	/// <summary>
	/// RX transaction request type
	/// </summary>
	public enum RxTransReqType
	{
		/// <summary>
		/// All
		/// </summary>
		ALL = 1,

		/// <summary>
		/// Text
		/// </summary>
		TEXT = 2,

		/// <summary>
		/// Mixed
		/// </summary>
		MIXED = 3,

		/// <summary>
		/// Image
		/// </summary>
		IMAGE = 4
	}
}
