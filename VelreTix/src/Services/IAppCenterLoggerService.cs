using System;
using System.Collections.Generic;

namespace VelreTix.Services
{
    /// <summary>
    /// App center logger service
    /// </summary>
    public interface IAppCenterLoggerService
    {
        /// <summary>
        /// Send exception log
        /// </summary>
        /// <param name="ex"></param>
        void WriteExceptionLog(Exception ex, Dictionary<string, string> customProperties = null);

        /// <summary>
        /// Gets user id used for setting app center unserId
        /// </summary>
        string UserId { get; }

        /// <summary>
        /// Gets the API key to Initialize App Center Class 
        /// </summary>
        string AppCenterAppKey { get; }
    }
}
