/*
 * Builds the Android head's object graph in Splat's mutable locator from one StagingSettings
 * instance, which supplies log level, URLs, timeouts, cache lifetime and API keys.
 * RegisterConstant stores an instance made on the spot, while RegisterLazySingleton keeps a
 * factory that Splat runs on the first resolve and reuses afterwards. The lazy services are
 * therefore built only when first asked for, after every registration here is in place. Init has
 * to run before anything resolves these contracts.
 */
using Android.App;
using Android.OS;
using Splat;
using VelreTix.Common;
using VelreTix.Data;
using VelreTix.Droid.Data;
using VelreTix.Droid.Services;
using VelreTix.Services;
using VelreTix.Services.Contracts;

namespace VelreTix.Droid
{
    /// <summary>
    /// Registers the app's services with Splat before the Forms app is made. Each registration
    /// comes after the ones it resolves: logging and settings, the platform services of this head,
    /// the stores and cache, the service agents, authentication and the user, then the services
    /// built on them.
    /// </summary>
    public class AppBootstrapper
    {
        /// <summary>
        /// The key store's name: the app's package.
        /// </summary>
        private const string KeyStoreName = "com.mitavel.pharmacyonline";

        private const string ApplicationName = "VelreTix";

        public void Init(Application application, Activity activity, Bundle savedInstanceState)
        {
            var locator = Locator.CurrentMutable;
            // The one settings object every service below reads; the lazy factories capture it, so
            // they see this same instance when they run later.
            var settings = new StagingSettings();

            #region Logging and settings

            locator.RegisterConstant<ILogger>(new DebugLogger { Level = settings.LOG_LEVEL });
            locator.RegisterConstant<ISettings>(settings);

            #endregion

            #region Platform services

            // Kept in a local because its user agent is needed for the service agents further
            // down.
            var deviceService = new DeviceService(application, settings);
            locator.RegisterConstant<IDeviceService>(deviceService);
            locator.RegisterConstant<ILocalizeService>(new LocalizeService());
            locator.RegisterConstant<IBiometricsService>(new BiometricsService(application));
            locator.RegisterConstant<ICryptoService>(new CryptoService());
            locator.RegisterConstant<IScannerService>(new ScannerService());
            locator.RegisterConstant<IPluginMediaService>(new PluginMediaService());
            locator.RegisterConstant<IRemoteNotificationService>(new RemoteNotificationService());
            locator.RegisterConstant<IDatabaseService>(new DatabaseHelper());
            // The connection is the shared SQLiteDbConnection.Instance, which
            // NotificationIdRepository also uses directly instead of through the locator.
            locator.RegisterLazySingleton<ISQLiteDbConnection>(() => SQLiteDbConnection.Instance);
            locator.RegisterLazySingleton<IRxReminderRepository>(() => new RxReminderRepository());
            locator.RegisterLazySingleton<ILocalNotificationService>(() => new LocalNotificationService());

            #endregion

            #region Stores and cache

            locator.RegisterConstant<IKeyStoreService>(new DeviceKeyStoreService(KeyStoreName));
            locator.RegisterConstant<IPropertyStoreService>(new PropertyStoreService());
            // Entries expire after settings.CACHE_EXPIRATION, and the cache is named by
            // ApplicationName.
            locator.RegisterConstant<ICacheService>(new CacheService(ApplicationName, settings.CACHE_EXPIRATION));

            #endregion

            #region Service agents

            // Read once and given to all four agents, so every request carries the same agent
            // string, for example Pharmacy/1.0 (Android 13; <model>).
            var userAgent = deviceService.GetUserAgent();
            // Each agent pairs an endpoint contract with its base URL; the two back ends and both
            // Google services share one request timeout.
            locator.RegisterConstant<IServiceAgent<IVelreTixApiEndPoints>>(new ServiceAgent<IVelreTixApiEndPoints>(settings.VELRETIX_SVCS_API_URL, userAgent, settings.API_REQ_TIMEOUT));
            locator.RegisterConstant<IServiceAgent<IUserApiEndPoints>>(new ServiceAgent<IUserApiEndPoints>(settings.PCOM_SVCS_API_URL, userAgent, settings.API_REQ_TIMEOUT));
            locator.RegisterConstant<IServiceAgent<IGoogleMapsApiEndPoints>>(new ServiceAgent<IGoogleMapsApiEndPoints>(settings.GOOGLE_MAPS_API_URL, userAgent, settings.API_REQ_TIMEOUT));
            locator.RegisterConstant<IServiceAgent<IGoogleAnalyticsApiEndPoints>>(new ServiceAgent<IGoogleAnalyticsApiEndPoints>(settings.GOOGLE_ANALYTICS_API_URL, userAgent, settings.API_REQ_TIMEOUT));

            #endregion

            #region Authentication and the user

            // The realm comes from settings and stays fixed for the life of the service.
            locator.RegisterLazySingleton<IAuthenticationService>(() => new AuthenticationService(settings.PCOM_SSO_ADFS_REALM));
            locator.RegisterLazySingleton<IUserService>(() => new UserService());

            #endregion

            #region App services

            locator.RegisterLazySingleton<IAnalyticsService>(() => new AnalyticsService(settings.GOOGLE_ANALYTICS_API_KEY));
            // The Android maps key is chosen here, while the analytics key is common to both
            // platforms.
            locator.RegisterLazySingleton<IMapsService>(() => new MapsService(settings.GOOGLE_MAPS_API_KEY_DROID));
            locator.RegisterLazySingleton<IMobileSettingsService>(() => new MobileSettingsService());
            locator.RegisterLazySingleton<IStoreReviewSettingsService>(() => new StoreReviewSettingsService());
            locator.RegisterLazySingleton<ICustomerService>(() => new CustomerService());
            locator.RegisterLazySingleton<IPatientService>(() => new PatientService());
            locator.RegisterLazySingleton<IPharmacyService>(() => new PharmacyService());
            locator.RegisterLazySingleton<IRxService>(() => new RxService());
            locator.RegisterLazySingleton<IOrderService>(() => new OrderService());
            locator.RegisterLazySingleton<IRegistrationService>(() => new RegistrationService());
            locator.RegisterLazySingleton<ITransferService>(() => new TransferService());
            locator.RegisterLazySingleton<IRxReminderService>(() => new RxReminderService());

            #endregion
        }
    }
}
