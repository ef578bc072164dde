namespace VelreTix.Model
{
    /// <summary>
    /// Network type
    /// </summary>
    public enum NetworkType
    {
        /// <summary>
        /// Values are explicit and 1 is skipped, so FCM must stay 2.
        /// </summary>
        APNS = 0,
        FCM = 2
    }
}
