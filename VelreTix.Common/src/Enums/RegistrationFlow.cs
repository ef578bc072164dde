namespace VelreTix.Common.Enums
{
    /// <summary>
    /// The flow a registration runs in. Register is the standard sign-up started from the login screen.
    /// </summary>
    public enum RegistrationFlow
    {
        Standard = 0,
        Register = Standard,
    }
}
