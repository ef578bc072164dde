namespace VelreTix.Services.Contracts
{
    /// <summary>
    /// One client of the API T per request priority.
    /// </summary>
    public interface IServiceAgent<T>
    {
        T Background { get; }

        T UserInitiated { get; }

        T Speculative { get; }
    }
}
