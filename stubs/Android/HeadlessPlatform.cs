// Stand-in for the Android host's Xamarin.Forms platform services (Xamarin.Forms.Platform.Android), written from
// the callers: a headless platform with one main-thread queue that the host pumps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using AResources = global::Android.Content.Res.Resources;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// The headless Forms platform. Work meant for the main thread (Device.BeginInvokeOnMainThread, timers,
    /// animation ticks, await continuations on the main thread) waits in one queue until the host pumps it with
    /// <see cref="RunUntilIdle"/> or <see cref="RunUntilQuiet"/>, on the thread that called Forms.Init.
    /// </summary>
    public static class HeadlessPlatform
    {
        private static readonly object _gate = new object();
        private static readonly Queue<Action> _queue = new Queue<Action>();
        private static readonly List<Uri> _openedUris = new List<Uri>();

        /// <summary>The main thread's synchronization context: it posts onto the queue.</summary>
        public static SynchronizationContext MainThreadContext { get; } = new MainThreadSynchronizationContext();

        /// <summary>The URIs the app asked the system to open (Device.OpenUri), oldest first.</summary>
        public static IReadOnlyList<Uri> OpenedUris
        {
            get
            {
                lock (_openedUris)
                {
                    return _openedUris.ToList();
                }
            }
        }

        /// <summary>
        /// Runs queued work, and the work it queues, until the queue is empty; gives the number of items run.
        /// An exception from an item (including an async void one) comes out here; the items after it stay queued.
        /// </summary>
        public static int RunUntilIdle()
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(MainThreadContext);
            try
            {
                int count = 0;
                while (TryDequeue(out Action action))
                {
                    action();
                    count++;
                }
                return count;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Keeps running queued work until none has arrived for <paramref name="quietTime"/> (background work such
        /// as web calls posts its results back meanwhile); gives false if still busy after <paramref name="timeout"/>.
        /// </summary>
        public static bool RunUntilQuiet(TimeSpan quietTime, TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            RunUntilIdle();
            while (WaitForWork(quietTime))
            {
                if (DateTime.UtcNow > deadline)
                {
                    return false;
                }
                RunUntilIdle();
            }
            return true;
        }

        /// <summary>Waits until work is queued or the time is up; gives whether work is queued.</summary>
        public static bool WaitForWork(TimeSpan timeout)
        {
            lock (_gate)
            {
                if (_queue.Count == 0)
                {
                    Monitor.Wait(_gate, timeout);
                }
                return _queue.Count > 0;
            }
        }

        internal static void Post(Action action)
        {
            lock (_gate)
            {
                _queue.Enqueue(action);
                Monitor.PulseAll(_gate);
            }
        }

        /// <summary>Called by Forms.Init: the calling thread becomes the main thread.</summary>
        internal static void Install()
        {
            SynchronizationContext.SetSynchronizationContext(MainThreadContext);
            Device.PlatformServices = new PlatformServices();
            Device.Info = new HeadlessDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        private static bool TryDequeue(out Action action)
        {
            lock (_gate)
            {
                return _queue.TryDequeue(out action);
            }
        }

        private static void OpenUri(Uri uri)
        {
            lock (_openedUris)
            {
                _openedUris.Add(uri);
            }
        }

        /// <summary>Runs callback on the main thread every interval while it answers true.</summary>
        private static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Post(() =>
            {
                if (callback())
                {
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    timer.Dispose();
                    lock (_timers)
                    {
                        _timers.Remove(timer);
                    }
                }
            }));
            lock (_timers)
            {
                _timers.Add(timer);
            }
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        /// <summary>Running timers, kept here so the collector leaves them alone.</summary>
        private static readonly HashSet<Timer> _timers = new HashSet<Timer>();

        private sealed class MainThreadSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => HeadlessPlatform.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => d(state);

            public override SynchronizationContext CreateCopy() => this;
        }

        private sealed class PlatformServices : IPlatformServices
        {
            private static readonly HttpClient _http = new HttpClient();

            public bool IsInvokeRequired => false;

            public string RuntimePlatform => Device.Android;

            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => Post(action);

            public Ticker CreateTicker() => new HeadlessTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

            /// <summary>Android's text sizes in device-independent units.</summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro:
                        return 10;
                    case NamedSize.Small:
                        return 14;
                    case NamedSize.Medium:
                        return 17;
                    case NamedSize.Large:
                        return 22;
                    case NamedSize.Body:
                        return 16;
                    case NamedSize.Header:
                        return 96;
                    case NamedSize.Title:
                        return 24;
                    case NamedSize.Subtitle:
                        return 16;
                    case NamedSize.Caption:
                        return 12;
                    default:
                        return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                HttpResponseMessage response = await _http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
                return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false) : null;
            }

            public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStorage();

            public void OpenUriAction(Uri uri) => OpenUri(uri);

            public void StartTimer(TimeSpan interval, Func<bool> callback) => HeadlessPlatform.StartTimer(interval, callback);

            public void QuitApplication()
            {
            }

            /// <summary>Nothing is measured natively here: a view asks for no room.</summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                return new SizeRequest(new Size(0, 0));
            }
        }

        /// <summary>Animation frames: while enabled, one signal at a time is posted onto the main thread.</summary>
        private sealed class HeadlessTicker : Ticker
        {
            private Timer _timer;
            private int _signalQueued;

            protected override void EnableTimer()
            {
                _timer = new Timer(_ =>
                {
                    if (Interlocked.Exchange(ref _signalQueued, 1) == 0)
                    {
                        Post(() =>
                        {
                            _signalQueued = 0;
                            SendSignals();
                        });
                    }
                }, null, 0, 16);
            }

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        /// <summary>A phone-sized portrait screen, the size the Android resources report.</summary>
        private sealed class HeadlessDeviceInfo : DeviceInfo
        {
            public HeadlessDeviceInfo()
            {
                CurrentOrientation = DeviceOrientation.Portrait;
            }

            public override Size PixelScreenSize => new Size(Metrics.WidthPixels, Metrics.HeightPixels);

            public override Size ScaledScreenSize => new Size(Metrics.WidthPixels / Metrics.Density, Metrics.HeightPixels / Metrics.Density);

            public override double ScalingFactor => Metrics.Density;

            private static global::Android.Util.DisplayMetrics Metrics => AResources.AppResources.DisplayMetrics;
        }

        /// <summary>The platform adds no resources of its own.</summary>
        private sealed class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        /// <summary>The application's store: a folder under the user's local application data.</summary>
        private sealed class FolderStorage : IIsolatedStorageFile
        {
            private static readonly string _root = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                Assembly.GetEntryAssembly()?.GetName().Name ?? "app",
                "IsolatedStorage");

            public Task CreateDirectoryAsync(string path)
            {
                Directory.CreateDirectory(Full(path));
                return Task.CompletedTask;
            }

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            {
                Directory.CreateDirectory(_root);
                return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
            }

            private static string Full(string path) => Path.Combine(_root, path);
        }
    }
}
