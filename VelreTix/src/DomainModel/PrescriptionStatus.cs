using System;

namespace VelreTix.DomainModel
{
	/// <summary>
	/// Prescription Status
	/// </summary>
	public enum PrescriptionStatus
	{
		/// <summary>
		/// Ready
		/// </summary>
		Ready = 0,
		/// <summary>
		/// In Progress
		/// </summary>
		InProgress,
		/// <summary>
		/// Overdue
		/// </summary>
		Overdue,
		/// <summary>
		/// Due
		/// </summary>
		Due,
		/// <summary>
		/// None
		/// </summary>
		None,
		/// <summary>
		/// Unfillable
		/// </summary>
		Unfillable,
		/// <summary>
		/// Archive
		/// </summary>
		Archive,
	}
}
