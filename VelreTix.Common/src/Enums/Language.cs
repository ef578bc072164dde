namespace VelreTix.Common.Enums
{
    /// <summary>
    /// The app's language. English is another spelling of EN_US.
    /// </summary>
    public enum Language
    {
        EN_US = 0,
        ES_US = 1,
        English = EN_US,
    }
}
