namespace VelreTix.Controls
{
	/// <summary>
	/// Tooltip Location for Pop-up
	/// </summary>
    public enum TooltipLocation
    {
		/// <summary>
		/// Top
		/// </summary>
		TOP,
        /// <summary>
		/// Bottom
		/// </summary>
		BOTTOM
    }
}
