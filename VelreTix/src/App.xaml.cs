/*
 * Bootstraps the application: the constructor applies the device culture, queues a resubmit of any
 * saved transfer, wipes the key store on first run and subscribes to the token-update and logout
 * messages. OnStart builds the home menu page and runs version validation, terms-of-use refresh,
 * credential migration and auto-login in that order, with the home view's loading state switched
 * before and after them. The token taken from UPDATE_TOKEN messages is kept in a field and
 * returned to the payment library through OnTokenRequest. Incoming app links that carry an order
 * number open that order's detail page, and sleeping cleans the cache.
 */
using System;
using System.Threading.Tasks;
using POPS.Xam;
using VelreTix.Common;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Utils;
using VelreTix.ViewModels;
using VelreTix.Views;
using Rg.Plugins.Popup.Services;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VelreTix.Extensions;
using System.Linq;

namespace VelreTix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : IEnableLogger, IAuthenticationListener
    {
        #region Public Properties

        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed App.
        /// </summary>
        public static App Instance { get; private set; }

        /// <summary>
        /// Set only by UpdateTermsOfService, so it stays null until the startup sequence in OnStart
        /// reaches that step.
        /// </summary>
        public string TermsOfUseDate { get; private set; }

        #endregion

        #region Private Fields

        /// <summary>
        /// Null until the first UPDATE_TOKEN message arrives; OnTokenRequest hands back whatever
        /// value is current.
        /// </summary>
        private string _token;
        /// <summary>
        /// Launch shortcut passed in by the platform; when present it suppresses onboarding and is
        /// opened after startup.
        /// </summary>
        private ShortcutIdentifierType? _shortcut;
        /// <summary>
        /// Set by ValidateApplication when an UnavailableView replaces the main page; it also
        /// suppresses onboarding.
        /// </summary>
        private bool _isUnavailableViewEnabled;

        #endregion

        #region Contructors

        public App(ShortcutIdentifierType? shortcut = null)
        {
            InitializeComponent();

            // Assigned before the init calls below, because the subscription callbacks capture
            // this instance.
            Instance = this;
            _shortcut = shortcut;

            // Culture is applied first so anything formatted afterwards, including the terms date,
            // uses the chosen locale.
            InitCulture();
            InitPendingTransfer();
            ClearKeyStoreOnFirstRun();
            SetTokenListener();
            SetLogoutListener();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds a fresh menu navigation page for the given menu entry and replaces the whole page
        /// tree, so any existing navigation stack is discarded.
        /// </summary>
        public void SetMainPage(MainMenuPage page = MainMenuPage.Home)
        {
            MainPage = MenuUtil.GetMenuNavigationPageByType(page);
        }

        public void SetMainPage(ContentMainPageBase page)
        {
            MainPage = MenuUtil.GetMenuNavigationPage(page);
        }

        #endregion

        #region Life Cycle Methods

        protected override async void OnStart()
        {
            // The home view must exist before SetupStoreReviewSettings runs; async void means
            // exceptions not caught in InitHomeView are not observed here.
            await InitHomeView();
            SetupStoreReviewSettings();
        }

        protected override void OnSleep()
        {
            ExecuteCacheCleanUp(); // Clean up expired cache entries when the app sleeps.
        }

        protected override void OnResume()
        {
        }

        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
            base.OnAppLinkRequestReceived(uri);

            // The check runs on the whole URI text, not only the path, so any link containing
            // "order" anywhere proceeds.
            if (!uri.ToString().Contains("order"))
            {
                return;
            }

            // For a path ending in order/123/ the last segment is "123/", which the next step
            // trims to "123".
            var orderNumber = uri.Segments.LastOrDefault();
            if (string.IsNullOrEmpty(orderNumber))
            {
                return;
            }

            if (orderNumber.Contains("/"))
            {
                orderNumber = orderNumber.Remove(orderNumber.IndexOf("/", StringComparison.Ordinal));   
            }

            // Non-numeric segments end the handling silently, as do empty segments and orders the
            // view model cannot load.
            if (!long.TryParse(orderNumber, out var orderId))
            {
                return;
            }

            var vm = new OrderHistoryViewModel();
            var order = await vm.GetDetails(orderId);
            if (order is null)
            {
                return;
            }

            // The detail page is pushed onto the current main page's navigation, so it sits on top
            // of whatever the user was viewing.
            await MainPage.Navigation.PushAsyncSingle(new OrderHistoryDetailView(order));
        }

        #endregion

        #region Private Methods
        private void SetTokenListener()
        {
            // The subscription lives for the life of the App; each token update overwrites the
            // stored token and reconfigures the payment library.
            MessagingCenter.Subscribe<IUserService, string>(this, "UPDATE_TOKEN", (sender, token) =>
            {
                _token = token;
                // Set POPS configuration
                var settings = Locator.Current.GetService<ISettings>();
                // Passes this App as the authentication listener, so the library later pulls the
                // token through OnTokenRequest.
                MitavelOnlinePayments.Configure(this, false, settings.POPS_LC);
            });
        }

        private async Task InitHomeView()
        {
            try
            {
                SetMainPage(MainMenuPage.Home);

                // Steps after this point run only if the page just built has a HomeView on top;
                // otherwise startup stops here without validation or login.
                if (!(MainPage is NavigationPage navigationPage && navigationPage.CurrentPage is HomeView homeView))
                {
                    return;
                }

                // Brackets the awaited startup steps; the same call with the two states swapped
                // follows them.
                homeView.OnStateChanged(homeView,
                    new ViewModelStateChangedEventArgs(ViewModelState.LoadingComplete, ViewModelState.Loading));

                // Order matters: validation can replace MainPage with an UnavailableView, and that
                // flag later decides whether onboarding is shown.
                await ValidateApplication();
                await UpdateTermsOfService();
                await MigrateKeystoreCredentials();
                await AutoLogin(homeView);

                homeView.OnStateChanged(homeView,
                    new ViewModelStateChangedEventArgs(ViewModelState.Loading, ViewModelState.LoadingComplete));

                // Onboarding is shown only when no quick-refill selector is open, no shortcut
                // launched the app and no unavailable screen was displayed.
                if (!QuickRefillViewUtil.IsShowingSelector && !_shortcut.HasValue && !_isUnavailableViewEnabled)
                {
                    await homeView.PromptOnboarding();
                }

                if (_shortcut.HasValue)
                {
                    await QuickLaunchUtil.OpenShortcut(_shortcut.Value);
                }
            }
            catch (AggregateException exc)
            {
                // Flattening unwraps nested aggregate exceptions before the message is logged;
                // startup errors are logged and otherwise swallowed.
                var flattened = exc.Flatten();
                WriteLog($"Failed to init Home View|AGGEX:{flattened.Message}");
            }
            catch (Exception exc)
            {
                WriteLog($"Failed to init Home View|EX:{exc.Message}");
            }
        }

        private async Task MigrateKeystoreCredentials()
        {
            // migrate out any passwords being stored in Keystore
            var authMigrator = new AuthUtil();
            await authMigrator.MigrateAllAccountsAsync();
        }

        private async Task AutoLogin(HomeView homeView)
        {
            var userService = Locator.Current.GetService<IUserService>();
            var isAuthenticated = userService.IsAuthenticated();
            var biometricsUtil = new BiometricsUtil(null, null, null, null);

            // Auto-login runs only for a user who is not already authenticated and chose to stay
            // logged in.
            if (!isAuthenticated && userService.KeepMeLoggedIn)
            {
                try
                {
                    await userService.LoginWithSaved();

                    // The privacy overlay hides the home content while the biometric prompt is
                    // pending.
                    if (userService.EnableBioLogin)
                    {
                        homeView.ShowPrivacyOverlay();
                        await biometricsUtil.PromptBiometricLock(true);
                    }

                    // Authentication is checked again because the saved login or the biometric
                    // lock may have left the user signed out.
                    if (userService.IsAuthenticated())
                    {
                        await userService.SaveAuthenticatedUserDeviceTokenForPushNotifications();
                        await RxListUtil.RefillRxCache();
                        await homeView.RefreshView();
                        homeView.GetAndShowEligibleRxs();
                    }
                }
                catch (VelreTixStatusException pubRxStatusEx)
                {
                    // An unverified email logs the user out and swaps the main page for the
                    // confirmation screen; other status codes are ignored.
                    if (pubRxStatusEx.Status == VelreTixStatus.INVALID_EMAIL_NOT_VERIFIED)
                    {
                        userService.Logout();
                        // clear out token data on logout
                        Locator.Current.GetService<ICacheService>().InvalidateAll();
                        ContentPage page = new EmailConfirmationView();
                        MainPage = new NavigationPage(page);
                        this.Log().Debug("OnStateChanged Email Confirmation");
                    }
                }
                catch (Exception exc)
                {
                    WriteLog($"Autologin failed user will have to login|EX: {exc.Message}");
                }
            }
        }

        private void ClearKeyStoreOnFirstRun()
        {
            try
            {
                var keyStore = Locator.Current.GetService<IKeyStoreService>();
                var propertyStore = Locator.Current.GetService<IPropertyStoreService>();

                // The flag is written only after a successful delete, so a failed delete retries
                // on the next launch.
                if (propertyStore.GetBool("NOT_FIRST_RUN") == true)
                {
                    return;
                }

                keyStore.DeleteKeyStore();
                propertyStore.Save("NOT_FIRST_RUN", true);
            }
            catch (Exception exc)
            {
                WriteLog($"Failed to determine or clear keystore on first run|EX: {exc.Message}");
            }
        }

        /// <summary>
        /// Keeps the later of the cached and the remote terms date; if the remote value is empty or
        /// unparsable, the cached or built-in default date is kept.
        /// </summary>
        private async Task UpdateTermsOfService()
        {
            var authService = Locator.Current.GetService<IMobileSettingsService>();
            var propertyStoreService = Locator.Current.GetService<IPropertyStoreService>();
            var termDate = new DateTime(2019, 12, 30);

            try
            {
                var cachedDate = propertyStoreService.GetDateTime("TOU_DATE");
                // A stored value of DateTime.MinValue is treated as unset.
                if (cachedDate != null && cachedDate.Value.Date != DateTime.MinValue.Date)
                {
                    termDate = (DateTime)cachedDate;
                }

                var remoteDate = await authService.GetTermsOfUseDate();
                if (!string.IsNullOrEmpty(remoteDate))
                {
                    remoteDate = remoteDate.Replace("\"", "");
                    var dateTemp = termDate;
                    // TryParse overwrites termDate even on failure, which is why the previous
                    // value was saved in dateTemp first.
                    if (DateTime.TryParse(remoteDate, out termDate))
                    {
                        // If the remote date is earlier than the cached one, the cached date wins,
                        // so the stored date never moves backward.
                        if (DateTime.Compare(termDate, dateTemp) < 0)
                        {
                            termDate = dateTemp;
                        }
                    }
                    else
                    {
                        termDate = dateTemp;
                    }
                }

                // Saved even when the remote call returned nothing, so the default is persisted on
                // first run.
                propertyStoreService.Save("TOU_DATE", termDate);
            }
            catch (Exception exc)
            {
                WriteLog($"Error updating TOU|EX:{exc.Message}");
            }
            finally
            {
                // Runs even after an exception; the "/" in the format is replaced by the current
                // culture's date separator.
                TermsOfUseDate = termDate.ToString("MM/dd/yyyy");
            }
        }

        private async Task ValidateApplication()
        {
            var avv = new AppVersionValidatorViewModel();
            await avv.RefreshSettings();

            // The OS check comes first, so an unsupported OS shows the required-OS screen even if
            // the build is also invalid.
            if (!avv.IsValidOsVersion)
            {
                _isUnavailableViewEnabled = true;
                MainPage = new UnavailableView(avv.RequiredOS);
                return;
            }

            if (!avv.IsValidBuild)
            {
                _isUnavailableViewEnabled = true;
                MainPage = new UnavailableView();
                return;
            }

            // The update prompt is offered only over the home page, not over an unavailable screen
            // or another page.
            if (!(MainPage is NavigationPage navigationPage && navigationPage.CurrentPage is HomeView))
            {
                return;
            }

            if (avv.IsUpdatable)
            {
                await PopupNavigation.Instance.PushAsync(new UpdateAvailable());
            }
        }

        private void WriteLog(string msg)
        {
            this.Log().Error(msg);
        }

        private void SetupStoreReviewSettings()
        {
            var settings = Locator.Current.GetService<IStoreReviewSettingsService>();
            if (settings == null)
            {
                return;
            }

            settings.SetupStoreSettings();
        }

        /// <summary>
        /// Tolerates a missing cache service.
        /// </summary>
        private void ExecuteCacheCleanUp()
        {
            this.Log().Debug("Executing cache clean up...");
            var cache = Locator.Current.GetService<ICacheService>();

            cache?.CleanUp();
        }
        private void InitCulture()
        {
            var localizeService = Locator.Current.GetService<ILocalizeService>();
            var cultureInfo = localizeService.GetCurrentCultureInfo();
            localizeService.SetLocale(cultureInfo);
        }

        private void InitPendingTransfer()
        {
            var transferService = Locator.Current.GetService<ITransferService>();
            if (transferService == null)
            {
                this.Log().Debug("Transfer service could not be initialized. Skipping pending rx transfer check.");
                return;
            }

            // Queued on the main thread, so the resubmit starts after the constructor returns
            // rather than inside it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await transferService.ResubmitSavedTransfer();
            });
        }
        #endregion

        #region IAuthenticationListener

        /// <summary>
        /// Hands back the latest token from UPDATE_TOKEN, or null if none has arrived yet.
        /// </summary>
        public void OnTokenRequest(AuthenticationCallback callback)
        {
            callback(_token);
        }

        #endregion

        private void SetLogoutListener()
        {
            // Listen for log out events so the navigation stack can be reset
            MessagingCenter.Subscribe<object>(this, "LOGOUT", o =>
            {
                // Runs for each LOGOUT message for as long as the App is subscribed.
                NavigationView.ClearNavigationStack();
            });
        }
    }
}
