namespace VelreTix.Common
{
    /// <summary>
    /// The kind of app that registers an account.
    /// </summary>
    public enum ClientType
    {
        MobileAndroid = 1,
        MobileIos = 2,
    }
}
