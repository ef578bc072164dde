namespace VelreTix.DomainModel
{
	/// <summary>
	/// Channels by which OnlinePayments was accessed 
	/// </summary>
	public enum Channel
    {
        /// <summary>
        /// Values are explicit and start at 1, so the default value 0 matches neither channel.
        /// </summary>
        MOBILE = 1,
        WEB = 2
    }
}
