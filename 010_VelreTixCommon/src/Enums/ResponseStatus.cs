namespace VelreTix.Common.Enums
{
    /// <summary>
    /// Outcome of a service call.
    /// </summary>
    public enum ResponseStatus
    {
        Success = 0,
        Warning = 1,
        FinalizationException = 2,
        SecurityVerificationExpired = 3,
        SudoraAccessFail = 4,
        PatientPrivacyConsentNA = 5,
    }
}
