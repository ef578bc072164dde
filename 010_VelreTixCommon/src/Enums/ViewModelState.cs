namespace VelreTix.Common.Enums
{
    /// <summary>
    /// Model used for determining the state for a ViewModel
    /// </summary>
    public enum ViewModelState
    {
        /// <summary>
        /// Values are spaced by tens, leaving room to insert states between them. Zero makes
        /// Initializing the default.
        /// </summary>
        Initializing = 0,
        Idle = 10,
        Validating = 15,
        Processing = 20,
        Complete = 30,
        Error = 40,
        Logout = 50,
    }
}
