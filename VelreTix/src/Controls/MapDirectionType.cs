namespace VelreTix.Controls
{
	/// <summary>
	/// Map direction type
	/// </summary>
    internal enum MapDirectionType
    {
		/// <summary>
		/// Latitude
		/// </summary>
		LATITUDE,
        /// <summary>
		/// Longitude
		/// </summary>
		LONGITUDE
    }
}
