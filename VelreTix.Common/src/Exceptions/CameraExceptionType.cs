/*
 * Lists camera error kinds as the integers 0 to 12, with three closing aliases.
 */
namespace VelreTix.Common.Exceptions
{
    /// <summary>
    /// Types of errors that can occur from Camera.
    /// </summary>
    public enum CameraExceptionType
    {
        /// <summary>
        /// Zero is the default value, shared by the UNKNOWN alias.
        /// </summary>
        UNKNOWN_ERROR = 0,
        USER_CANCEL = 1,
        INVALID_NUMBER = 2,
        ALREADY_IN_LIST = 3,
        DENY_ACCESS = 4,
        CANCELED = 5,
        DUPLICATE_RX_NUMBER = 6,
        General = 7,
        INVALID_BARCODE = 8,
        Permission = 9,
        PermissionDenied = 10,
        ScanFailure = 11,
        UnknownBarCode = 12,
        /// <summary>
        /// Aliases equal their targets, so a switch cannot list both as separate cases.
        /// </summary>
        DenyingAccess = DENY_ACCESS,
        InvalidBarCode = INVALID_BARCODE,
        UNKNOWN = UNKNOWN_ERROR,
    }
}
