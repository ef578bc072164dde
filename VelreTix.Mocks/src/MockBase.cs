/*
 * Wraps a ready value in a completed task, letting mocks implement async interfaces without
 * waiting.
 */
using System.Threading.Tasks;

namespace VelreTix.Mocks
{
    public class MockBase
    {
        public Task<T> GetReturnTask<T>(T model)
        {
            TaskCompletionSource<T> source = new TaskCompletionSource<T>();
            source.SetResult(model);
            return source.Task;
        }
    }
}
