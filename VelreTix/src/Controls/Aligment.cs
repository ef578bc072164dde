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
		NoBorder,
        /// <summary>
		/// Upper-case spellings the Android renderer uses
		/// </summary>
		LEFT = Left,
		TOP = Top,
		RIGHT = Right,
		BOTTOM = Bottom,
		TOP_LEFT = TopLeft,
		TOP_RIGHT = TopRight,
		BOTTOM_LEFT = BottomLeft,
		BOTTOM_RIGHT = NoBorder + 1
    }
}
