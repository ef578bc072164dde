namespace VelreTix.Common.Enums
{
    /// <summary>
    /// The back-end environment the settings point to.
    /// </summary>
    public enum MitavelEnvironment
    {
        STG = 0,
    }
}
