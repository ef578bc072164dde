namespace VelreTix.Common.Enums
{
    /// <summary>
    /// Why a registration step failed; picks the message and next step the registration error popup shows.
    /// </summary>
    public enum RegistrationError
    {
        Unknown = 0,
        ContactMissing,
        ContactSafety,
        AlreadyExists,
        MinorOrPet,
        IncorrectPin,
        Lock,
        LockAttempts,
        InvalidRx,
        ExpiredSession,
    }
}
