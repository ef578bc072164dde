using System.Threading.Tasks;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Splat;
using VelreTix.Services.Contracts;
using VelreTix.Views;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    /// <summary>
    /// The biometric lock: when a user with biometric log in leaves the app, the next return asks
    /// for a biometric check, with the page hidden behind its privacy overlay until it passes. A
    /// failed check logs the user out.
    /// </summary>
    public class BiometricsUtil : IEnableLogger
    {
        private readonly IUserService _userService;
        private readonly IBiometricsService _biometricsService;
        private readonly IFingerprint _fingerprint;
        private readonly Page _page;

        /// <summary>
        /// Each null argument is taken from the app: the registered services, the device's
        /// fingerprint plug-in and, when the lock acts, the current page.
        /// </summary>
        public BiometricsUtil(IUserService userService, IBiometricsService biometricsService, IFingerprint fingerprint, Page page)
        {
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _biometricsService = biometricsService ?? Locator.Current.GetService<IBiometricsService>();
            _fingerprint = fingerprint ?? CrossFingerprint.Current;
            _page = page;
        }

        /// <summary>
        /// Whether the device can check biometrics, as last read by <see cref="GetBiometricsSettings"/>.
        /// </summary>
        public bool IsBiometricsAvailable { get; private set; }

        public Task GetBiometricsSettings()
        {
            IsBiometricsAvailable = _biometricsService?.IsBiometricsAvailable() == true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Arms the lock, when the signed-in user logs in with biometrics, so the next
        /// <see cref="PromptBiometricLock"/> asks for a check.
        /// </summary>
        public void EnableBiometricLock()
        {
            if (_userService == null || !_userService.EnableBioLogin || !_userService.IsAuthenticated())
            {
                return;
            }

            _userService.ShouldBioChallengeOnNextLoad = true;
            GetCurrentPage()?.ShowPrivacyOverlay();
        }

        /// <summary>
        /// Asks for a biometric check when the lock is armed, or always at app launch. A failed
        /// check logs the user out and returns the app to its home page.
        /// </summary>
        public async Task PromptBiometricLock(bool isAppLaunch)
        {
            if (_userService == null || (!isAppLaunch && !_userService.ShouldBioChallengeOnNextLoad))
            {
                return;
            }

            if (_userService.EnableBioLogin && _userService.IsAuthenticated())
            {
                GetCurrentPage()?.ShowPrivacyOverlay();

                var result = await _fingerprint.AuthenticateAsync(new AuthenticationRequestConfiguration("Logging in with Biometrics")
                {
                    AllowAlternativeAuthentication = Device.RuntimePlatform == Device.iOS
                });

                if (!result.Authenticated)
                {
                    this.Log().Debug($"Biometric check failed ({result.Status}); logging out");
                    _userService.Logout();
                    NavigationView.ClearNavigationStack();
                }
            }

            _userService.ShouldBioChallengeOnNextLoad = false;
            GetCurrentPage()?.HidePrivacyOverlay();
        }

        private ViewBase GetCurrentPage()
        {
            var page = _page ?? Application.Current?.MainPage;
            return (page is NavigationPage navigationPage ? navigationPage.CurrentPage : page) as ViewBase;
        }
    }
}
