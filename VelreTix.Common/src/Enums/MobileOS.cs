namespace VelreTix.Common.Enums
{
    /// <summary>
    /// The phone's operating system; its name is sent when asking for the app's version settings.
    /// </summary>
    public enum MobileOS
    {
        Android = 0,
        iOS = 1,
    }
}
