/*
 * Declares exception logging with optional custom string properties, plus a read-only user id and
 * app key.
 */
using System;
using System.Collections.Generic;

namespace VelreTix.Services.Contracts
{
    public interface IAppCenterLoggerService
    {
        void WriteExceptionLog(Exception ex, Dictionary<string, string> customProperties = null);

        string UserId { get; }

        string AppCenterAppKey { get; }
    }
}
