namespace VelreTix.Services
{
    /// <summary>
    /// Interface which allows any platform to statically reference an implemented dependency of this interface for instantiation use
    /// </summary>
    public interface IDependencyService
    {
        /// <summary>
        /// Will attempt to find an object instantiated as a type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        T Get<T>() where T : class;
    }
}
