namespace VelreTix.DomainModel
{
	/// <summary>
	/// Fill Types
	/// </summary>
    public enum FillType
    {
		/// <summary>
		/// Pickup
		/// </summary>
		P = 1,
        /// <summary>
		/// Ship
		/// </summary>
		F = 2
    }
}
