/*
 * Declares platform logging: an app-name initializer and info, warning and error message writers.
 */
namespace VelreTix.Services.Contracts
{
    public interface IPlatformLogService
    {
        void Initialize(string appName);

        void WriteInfoLog(string message);

        void WriteWarnLog(string message);

        void WriteErrorLog(string message);
    }
}
