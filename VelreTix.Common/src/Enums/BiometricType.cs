namespace VelreTix.Common.Enums
{
    /// <summary>
    /// The kind of biometric sign-in the device offers.
    /// </summary>
    public enum BiometricType
    {
        Fingerprint = 0,
        TouchId = 1,
        FaceId = 2,
    }
}
