namespace VelreTix.DomainModel
{
	/// <summary>
	/// Patient type
	/// </summary>
    public enum PatientTypes
    {
		/// <summary>
		/// Self
		/// </summary>
		Self,
		/// <summary>
		/// Child
		/// </summary>
		Child,
		/// <summary>
		/// Shared
		/// </summary>
		Shared,
		/// <summary>
		/// Pet
		/// </summary>
		Pet
    }
}
