namespace VelreTix.Common.Enums
{
    /// <summary>
    /// The app shortcuts the launcher can start the app with.
    /// </summary>
    public enum ShortcutIdentifierType
    {
        REORDER = 0,
        VIEW_CART = 1,
        TRANSFER = 2,
        FIND_STORE = 3,
    }
}
