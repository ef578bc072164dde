namespace VelreTix.DomainModel
{
	/// <summary>
	/// Possible values of card types returned by OnlinePayments
	/// </summary>
	public enum POPSCardBrandType
    {
		/// <summary>
		/// No explicit values, so reordering these members changes their stored numbers.
		/// </summary>
		Mastercard,
		AmericanExpress,
		Discover,
		Unknown,
		Visa
    }
}
