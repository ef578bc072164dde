namespace VelreTix.DomainModel
{
	/// <summary>
	/// Auth status
	/// </summary>
    public enum AuthStatus
    {
		/// <summary>
		/// paid
		/// </summary>
		PAID = 0,
        /// <summary>
		/// partial
		/// </summary>
		PARTIAL = 1,
        /// <summary>
		/// error
		/// </summary>
		ERROR = 2,
        /// <summary>
		/// timeout
		/// </summary>
		TIMEOUT = 3,
        /// <summary>
		/// dclined
		/// </summary>
		DECLINED = 4
    }
}
