/*
 * Contract for objects exposing a task that completes their asynchronous startup.
 */
using System.Threading.Tasks;

namespace VelreTix.ViewModels
{
    public interface IAsyncInitialization
    {
        Task Initialization { get; }
    }
}
