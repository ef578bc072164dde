namespace VelreTix.Common.Exceptions
{
    /// <summary>
    /// Types of errors that can occur from Camera.
    /// </summary>
    public enum CameraExceptionType
    {
        /// <summary>
        /// Zero makes UNKNOWN_ERROR the default for an unset value.
        /// </summary>
        UNKNOWN_ERROR = 0,
        USER_CANCEL = 1,
        INVALID_NUMBER = 2,
        ALREADY_IN_LIST = 3,
        DENY_ACCESS = 4,
    }
}
