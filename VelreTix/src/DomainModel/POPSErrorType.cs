namespace VelreTix.DomainModel
{
	/// <summary>
	/// Error types that can be returned from OnlinePayments
	/// </summary>
	public enum POPSErrorType
	{
		/// <summary>
		/// None
		/// </summary>
		None,

		/// <summary>
		/// Authentication
		/// </summary>
		Authentication,

		/// <summary>
		/// Authorization
		/// </summary>
		Authorization,

		/// <summary>
		/// Communication
		/// </summary>
		Communication,

		/// <summary>
		/// Database
		/// </summary>
		Database,

		/// <summary>
		/// General
		/// </summary>
		General,

		/// <summary>
		/// Server
		/// </summary>
		Server,

		/// <summary>
		/// Validation
		/// </summary>
		Validation,

		/// <summary>
		/// Configuration
		/// </summary>
		Configuration,

		/// <summary>
		/// BusinessRule
		/// </summary>
		BusinessRule,

		/// <summary>
		/// User Canceled
		/// </summary>
		UserCanceled,

		/// <summary>
		/// Timeout
		/// </summary>
		Timeout
	}
}
