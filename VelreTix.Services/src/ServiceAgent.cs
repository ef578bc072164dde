/*
 * Creates Refit clients for one API interface at three Fusillade priorities: background,
 * user-initiated and speculative. Each client gets its own HttpClient, built the first time its
 * property is read, and all three use the same base address, timeout and user agent. The file also
 * defines exception types that carry a lock time or an API status alongside the message.
 */
using System;
using System.Net.Http;
using Fusillade;
using VelreTix.Services.Contracts;
using Refit;
using Polly;

namespace VelreTix.Services
{
    public class ServiceAgent<T> : IServiceAgent<T>
    {
        private readonly Lazy<T> _background;
        private readonly Lazy<T> _userInitiated;
        private readonly Lazy<T> _speculative;
        private readonly Policy _policy;
        private readonly IDeviceService _deviceService;

        public T Background { get { return _background.Value; } }

        public T UserInitiated { get { return _userInitiated.Value; } }

        public T Speculative { get { return _speculative.Value; } }

        public ServiceAgent(string apiBaseAddress, string userAgent = null, TimeSpan? apiConnectionTimeOut = null)
        {
            if (string.IsNullOrEmpty(apiBaseAddress))
            {
                throw new ArgumentNullException("apiBaseAddress");
            }

            // Shared factory; only the message handler differs between the three clients.
            Func<HttpMessageHandler, T> createClient = messageHandler =>
            {
                // A relative or malformed base address makes the Uri constructor throw when a
                // client is first created, not in this constructor.
                var httpClient = new HttpClient(messageHandler) { BaseAddress = new Uri(apiBaseAddress) };
                // When no timeout is given, the HttpClient default is kept.
                httpClient.Timeout = apiConnectionTimeOut ?? httpClient.Timeout;
                httpClient.DefaultRequestHeaders.Accept.Clear();
                if (!string.IsNullOrEmpty(userAgent))
                {
                    // TryAddWithoutValidation accepts any agent string without parsing it as a
                    // header value.
                    httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent);
                }

                // Request and response bodies go through the Newtonsoft.Json serializer.
                return RestService.For<T>(httpClient, new RefitSettings(new NewtonsoftJsonContentSerializer()));
            };

            // Lazy defers building each client until its property is first read; the default
            // Lazy<T> mode is thread-safe, so each priority gets exactly one client.
            _background = new Lazy<T>(() => createClient(NetCache.Background));
            _userInitiated = new Lazy<T>(() => createClient(NetCache.UserInitiated));
            _speculative = new Lazy<T>(() => createClient(NetCache.Speculative));
        }
    }

    public class ApiConnectionException : Exception
    {
        public ApiConnectionException(string message) : base(message) { }
        public ApiConnectionException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class MaintenanceException : Exception
    {
        public MaintenanceException(string message) : base(message) { }
        public MaintenanceException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class VelreTixLockException : Exception
    {
        /// <summary>
        /// Lock time supplied by the code that throws; the single-argument constructor also puts it
        /// in the message.
        /// </summary>
        public int LockTime { get; set; }
        public VelreTixLockException(int lockTime) : base(string.Format("Lock timeout: '{0}'", lockTime)) { LockTime = lockTime; }
        public VelreTixLockException(int lockTime, string message) : base(message) { LockTime = lockTime; }
        public VelreTixLockException(int lockTime, string message, Exception exception) : base(message, exception) { LockTime = lockTime; }
    }

    public class VelreTixStatusException : Exception
    {
        public DomainModel.VelreTixStatus Status { get; set; }
        /// <summary>
        /// The message embeds the status through its string form.
        /// </summary>
        public VelreTixStatusException(DomainModel.VelreTixStatus status) : base(string.Format("Unexpected status code: '{0}'", status)) { Status = status; }
        public VelreTixStatusException(DomainModel.VelreTixStatus status, string message) : base(message) { Status = status;  }
        public VelreTixStatusException(DomainModel.VelreTixStatus status, string message, Exception exception) : base(message, exception) { Status = status; }
    }
}
