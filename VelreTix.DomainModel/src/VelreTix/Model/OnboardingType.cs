namespace VelreTix.Model
{
    /// <summary>
    /// The onboarding popup to show.
    /// </summary>
    public enum OnboardingType
    {
        WELCOME = 0,
        COMPLETE = 1,
        HELP = 2
    }
}
