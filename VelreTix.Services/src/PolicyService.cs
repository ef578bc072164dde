/*
 * Builds the Polly policies that the service classes wrap around API calls. One is a fallback that
 * turns maintenance, unauthorized and connection failures into app-specific exceptions; one is a
 * retry for 401 responses that can refresh the auth token; one is a plain retry for any exception.
 * Callers compose them with the fallback outermost, so retries run first and only an exception
 * that still fails after them reaches the fallback. The logger is resolved once for the type and
 * may be null, so every log call is guarded.
 */
using Polly.Retry;
using System;
using System.Net;
using Refit;
using Polly;
using Polly.CircuitBreaker;
using Splat;
using Polly.Fallback;
using VelreTix.Services.Contracts;

namespace VelreTix.Services
{
    public static class PolicyService
    {
        static readonly ILogger _log = Locator.Current.GetService<ILogger>();

        public static AsyncFallbackPolicy<T> FallBackPolicyForMaintenance<T>()
        {            
            // Only 503 and 401 ApiExceptions and WebExceptions with ConnectFailure are handled;
            // any other exception passes through this policy unchanged.
            return Policy<T>.Handle<ApiException>(apiex =>
            {
                return apiex.StatusCode == HttpStatusCode.ServiceUnavailable;
            })
            .Or<ApiException>(apiex =>
            {
                return apiex.StatusCode == HttpStatusCode.Unauthorized;
            })
            .Or<WebException>(apiex =>
            {
                return apiex.Status == WebExceptionStatus.ConnectFailure;
            })
            .FallbackAsync(
                default(T),
                result =>
                {                    
                    // Every branch of this handler throws, so the default(T) fallback value is
                    // never returned. The policy's effect is to translate the exception type.
                    if (result != null && result.Exception != null)
                    {               
                        string uri = "URI unknown";
                                              
                        if (result.Exception is ApiException)
                        {
                            var ex = (result.Exception as ApiException);
                            uri = ex.Uri.ToString();
                            _log?.Write($"Fallback triggered!|EX:{ex.Message}|StatusCode:{ex.StatusCode}", LogLevel.Debug);

                            if (ex.StatusCode == HttpStatusCode.ServiceUnavailable)
                            {
                                throw new MaintenanceException($"The '{uri}' end point may be down for maintenance.");
                            }
                            else if (ex.StatusCode == HttpStatusCode.Unauthorized)
                            {
                                throw new UnauthorizedAccessException($"Access to the '{uri}' end point is unauthorized.");
                            }
                            throw new Exception($"Access to the '{uri}' end point failed|EX:{ex.Message}");
                        }
                        else if (result.Exception is WebException)
                        {
                            var ex = (result.Exception as WebException);
                            // When no response is attached, uri becomes null and the message shows
                            // empty quotes.
                            uri = ex.Response?.ResponseUri.ToString();
                            _log?.Write($"Fallback triggered!|EX:{ex.Message}|StatusCode:{ex.Status}", LogLevel.Debug);
                            throw new ApiConnectionException($"Connection to the '{uri}' end point failed|EX:{ex.Message}");
                        }
                    }

                    throw new Exception($"Fallback triggered! Cannot determine exception details.");
                });
        }
        
        /// <summary>
        /// If an unauthorized exception is encountered this policy will execute.  It will refresh the
        /// auth token when the user stays logged in and attempt the specified number of retries.
        /// </summary>
        /// <param name="userService"></param>
        /// <param name="retryCount"></param>
        /// <returns></returns>
        public static AsyncRetryPolicy UnauthorizedRetryExecutionPolicyAsync(IUserService userService, int retryCount =1)
        {
            // The null check runs when the policy is built rather than when it fires, so a missing
            // user service fails at the call site.
            if (userService == null)
            {
                throw new ArgumentNullException(nameof(userService));
            }

            return Policy.Handle<ApiException>(apiex =>
            {
                return apiex.StatusCode == HttpStatusCode.Unauthorized;
            })
          .RetryAsync(retryCount, onRetryAsync: async (apiex, retry) =>
          {
              if (_log != null)
              {
                  // The cast always succeeds because the handle clause admits only ApiException.
                  var theApiEx = apiex as ApiException;
                  string message = $"Received {theApiEx.StatusCode} - Executing Retry {retry} per Policy";
                  _log.Write(message, LogLevel.Debug);
              }

              if (userService.KeepMeLoggedIn)
              {
                  await userService.RefreshAuthToken();
              }
          });
        }

        public static AsyncRetryPolicy RetryExecutionPolicyAsync(int retryCount = 1)
        {            
            // Handles every exception type and does nothing between attempts except log, so with
            // retryCount 1 any failing call is simply made twice.
            return Policy.Handle<Exception>()
                .RetryAsync(retryCount, onRetryAsync: async (ex, retry) =>
                {
                    if (_log != null)                    
                    {                        
                        string message = $"Received '{ex.Message}' - Executing Retry {retry} per Policy";
                        _log.Write(message, LogLevel.Debug);
                    }                    
                });
        }
    }
}
