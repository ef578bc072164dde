namespace VelreTix.DomainModel
{
	/// <summary>
	/// Values of Lifecycle environment OnlinePayments is configured to
	/// </summary>
	public enum POPSLifecycle
	{
		/// <summary>
		/// Stub
		/// </summary>
		Stub,
		/// <summary>
		/// Dev1
		/// </summary>
		Dev1,
		/// <summary>
		/// Dev2
		/// </summary>
		Dev2,
		/// <summary>
		/// Dev3
		/// </summary>
		Dev3,
		/// <summary>
		/// Test1
		/// </summary>
		Test1,
		/// <summary>
		/// Test2
		/// </summary>
		Test2,
		/// <summary>
		/// Test1Ext
		/// </summary>
		Test1Ext,
		/// <summary>
		/// Test2Ext
		/// </summary>
		Test2Ext,
		/// <summary>
		/// Staging
		/// </summary>
		Staging,
		/// <summary>
		/// Staging2
		/// </summary>
		Staging2,
		/// <summary>
		/// Production
		/// </summary>
		Production
	}
}
