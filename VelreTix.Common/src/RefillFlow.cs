namespace VelreTix.Common
{
    /// <summary>
    /// The flow a refill confirmation is shown in.
    /// </summary>
    public enum RefillFlow
    {
        Refill = 0,
        AuthenticatedRefill = 1,
    }
}
