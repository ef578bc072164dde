/*
 * Declares generic retrieval of a reference-type instance by its type.
 */
namespace VelreTix.Services.Contracts
{
    public interface IDependencyService
    {
        T Get<T>() where T : class;
    }
}
