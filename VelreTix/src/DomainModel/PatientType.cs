namespace VelreTix.DomainModel
{
	/// <summary>
	/// Patient type
	/// </summary>

    public enum PatientType
    {
		/// <summary>
		/// Self
		/// </summary>
		SELF,
        /// <summary>
		/// Child
		/// </summary>
		CHILD,
        /// <summary>
		/// Shared
		/// </summary>
		SHARED,
        /// <summary>
		/// Pet
		/// </summary>
		PET,
	}
}
