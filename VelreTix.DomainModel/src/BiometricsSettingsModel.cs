namespace VelreTix.DomainModel
{
    /// <summary>
    /// LockoutTimeSpan is a public field rather than a property, and this type sets no unit for it.
    /// </summary>
    public class BiometricsSettingsModel
    {
        /// <summary>
        /// Lockout timespan
        /// </summary>
        public int LockoutTimeSpan;
    }
}
