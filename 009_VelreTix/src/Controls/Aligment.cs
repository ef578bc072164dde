namespace VelreTix.Controls
{
	/// <summary>
	/// Aligment for Tooltip Pop-up
	/// </summary>
    public enum Aligment
    {
		/// <summary>
		/// Left
		/// </summary>
		Left,
        /// <summary>
		/// Top
		/// </summary>
		Top,
        /// <summary>
		/// Right
		/// </summary>
		Right,
        /// <summary>
		/// Bottom
		/// </summary>
		Bottom,
        /// <summary>
		/// Center
		/// </summary>
		Center,
        /// <summary>
		/// TopLeft
		/// </summary>
		TopLeft,
        /// <summary>
		/// BottomLeft
		/// </summary>
		BottomLeft,
        /// <summary>
		/// TopRight
		/// </summary>
		TopRight,
        /// <summary>
		/// No border
		/// </summary>
		NoBorder
    }
}
