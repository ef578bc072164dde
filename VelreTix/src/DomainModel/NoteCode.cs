namespace VelreTix.DomainModel
{
	/// <summary>
	/// Note Code
	/// </summary>
	public enum NoteCode
	{
 		/// <summary>
		/// ERxRollBack
		/// </summary>
		ERXROLLBACK = 1,

		/// <summary>
		/// RxLocked
		/// </summary>
		RXLOCKED = 2,

		/// <summary>
		/// RxSoldOut
		/// </summary>
		RXSOLDOUT = 3

	}
}
