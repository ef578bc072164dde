namespace VelreTix.DomainModel
{
	/// <summary>
	/// Push Provider 
	/// </summary>
    public enum PushProvider : byte
    {
		/// <summary>
		/// ios 
		/// </summary>
		Ios = 1,
		/// <summary>
		/// Android 
		/// </summary>
		Android = 2
	}
}
