/*
 * Declares a Preserve attribute and a marked static class whose static constructor names the
 * SQLite blob cache type and throws.
 */
using Akavache;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Firebase;
using Microsoft.Identity.Client;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Droid.Helpers;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.Utils;
using VelreTix.Views;
using Rg.Plugins.Popup;
using Splat;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using Device = Xamarin.Forms.Device;
using Plugin.CurrentActivity;
using Plugin.Fingerprint;

namespace VelreTix.Droid
{
    /// <summary>
    /// SingleTask keeps one instance, so relaunches arrive through OnNewIntent; the declared
    /// orientation and screen-size changes are handled in place, so rotation does not recreate the
    /// activity.
    /// </summary>
    [Activity(Label = "Pharmacy", Icon = "@drawable/icon", Theme = "@style/SplashTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize), Name = "com.mitavel.pharmacyonline.MainActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new[] { Intent.ActionView }, AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "app.pharmacy.example", DataPathPrefixes = new[] { "/en/", "/es/" })]
    [IntentFilter(new[] { Intent.ActionQuickView }, DataScheme = "shortcut")]
    public class MainActivity : FormsAppCompatActivity, IEnableLogger
    {
        // Assigned near the end of OnCreate, after LoadApplication, so code reading it during app
        // construction sees null.
        internal static MainActivity Instance;
        // Built in OnCreate and used by OnPause, OnResume and OnDestroy, so those overrides assume
        // OnCreate has already run.
        private BiometricsUtil _biometrics;

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials gets the permission results before the base handler, so its
            // pending permission requests can complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {

            base.OnActivityResult(requestCode, resultCode, data);
            // Hands the activity result to MSAL, which completes an interactive sign-in that was
            // started in a browser or broker.
            AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, data);

        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme and the tab and toolbar layouts must be set before base.OnCreate inflates
            // any views.
            InitThemesAndLayout();
            base.OnCreate(savedInstanceState);
            var bootstrap = new AppBootstrapper();
            bootstrap.Init(Application, this, savedInstanceState);

            // Experimental flags only take effect if they are set before Forms.Init.
            Forms.SetFlags("RadioButton_Experimental");
            Forms.SetFlags("CollectionView_Experimental");
            Xamarin.FormsMaps.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);

            Popup.Init(this);

            // If the current-activity plugin has no activity yet, the fingerprint dialog falls
            // back to this activity.
            CrossFingerprint.SetCurrentActivityResolver(() => Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity ?? this);
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            SetDisplaySize();

            Refractored.XamForms.PullToRefresh.Droid.PullToRefreshLayoutRenderer.Init();

            // Copies each Forms view's AutomationId into the native ContentDescription, but only
            // when it is non-blank.
            Forms.ViewInitialized += (sender, e) =>
            {
                if (!string.IsNullOrWhiteSpace(e.View.AutomationId))
                {
                    e.NativeView.ContentDescription = e.View.AutomationId;
                }
            };

            var shortcut = GetShortcut(Intent);
            // A null shortcut passes a null type, so App starts normally.
            LoadApplication(new App(shortcut?.Type));

            _biometrics = new BiometricsUtil(null, null, null, null);
            // Biometric settings load asynchronously after OnCreate returns; nothing here awaits
            // them.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _biometrics.GetBiometricsSettings();
            });

            Instance = this;
            SetupDynamicShortcuts();

            // Firebase is only initialized on devices where Play Services is available.
            if (GooglePlayServicesUtil.IsPlayServicesAvailable())
            {
                FirebaseApp.InitializeApp(this);
            }

            // The signature pad can unlock rotation and later send PreventLandScape to return to
            // portrait.
            MessagingCenter.Subscribe<Views.SignaturePadView>(this, "AllowLandScapePortrait", (sender) =>
            {
                RequestedOrientation = ScreenOrientation.Unspecified;
            });

            MessagingCenter.Subscribe<Views.SignaturePadView>(this, "PreventLandScape", (sender) =>
            {
                RequestedOrientation = ScreenOrientation.Portrait;
            });
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            _biometrics.EnableBiometricLock();
            ExecuteCacheShutdown();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            HandleShortcut(intent);
        }

        protected override void OnPause()
        {
            base.OnPause();
            _biometrics.EnableBiometricLock();
        }

        // Async void, so the lifecycle does not wait; the biometric prompt finishes before the
        // token refresh starts.
        protected async override void OnResume()
        {
            base.OnResume();
            await _biometrics.PromptBiometricLock(false);
            await CheckToken();
        }

        private async Task CheckToken()
        {
            // Returns quietly when no IUserService is registered with Splat.
            var userSvc = Locator.Current.GetService<IUserService>();
            if (userSvc == null) return;
            await userSvc.RefreshExpiredAuthToken();
        }

        private void InitThemesAndLayout()
        {
            SetTheme(Resource.Style.AppTheme);
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.tabs;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.toolbar;
        }

        private void ExecuteCacheShutdown()
        {
        }

        // Converts pixels with a rounded density and with the exact density; for 1080x1920 at
        // 2.625, intDensity is 3, giving 360x640, and the exact values are 411x731 after
        // truncation.
        private void SetDisplaySize()
        {
            int width = Resources.DisplayMetrics.WidthPixels;
            int height = Resources.DisplayMetrics.HeightPixels;
            float density = Resources.DisplayMetrics.ScaledDensity;
            int intDensity = (int)Math.Round(density);
            // Width and height divided by intDensity use integer division, so remainders are
            // dropped.
            UIHelper.SetDisplaySize(width / intDensity, height / intDensity, intDensity, (int)(width / density), (int)(height / density));
        }

        #region Shortcuts

        // Returns null below Android 7.1, which is the first level with launcher shortcuts, or
        // when the intent is not a quick view with a last path segment.
        private ShortcutIdentifier GetShortcut(Intent intent)
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.NMr1)
            {
                return null;
            }

            if (intent?.Action != Intent.ActionQuickView || string.IsNullOrEmpty(intent?.Data?.LastPathSegment))
            {
                return null;
            }

            return ShortcutIdentifier.Create(intent.Data.LastPathSegment);
        }

        // Called from OnNewIntent without awaiting, so a failure inside OpenShortcut is not seen
        // by the caller.
        private async Task HandleShortcut(Intent intent)
        {
            var sc = GetShortcut(intent);
            if (sc != null)
            {
                await QuickLaunchUtil.OpenShortcut(sc.Type);
            }
        }

        // Registers three shortcuts whose quick-view intents use the shortcut scheme that the
        // activity's second intent filter matches, sending taps back through GetShortcut.
        private void SetupDynamicShortcuts()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.NMr1)
            {
                return;
            }

            Intent intentRq = new Intent(Intent.ActionQuickView, Android.Net.Uri.Parse("shortcut://actions/QuickRefill"), this, typeof(MainActivity));
            Intent intentTransfer = new Intent(Intent.ActionQuickView, Android.Net.Uri.Parse("shortcut://actions/Transfer"), this, typeof(MainActivity));
            Intent intentFindStore = new Intent(Intent.ActionQuickView, Android.Net.Uri.Parse("shortcut://actions/Find"), this, typeof(MainActivity));

            // Each shortcut uses the same string for its short and long label.
            Android.Content.PM.ShortcutInfo shortcutRefill = new Android.Content.PM.ShortcutInfo.Builder(this, "refill")
                .SetShortLabel(Resources.GetString(Resource.String.quickrefill_btnquickrefill))
                .SetLongLabel(Resources.GetString(Resource.String.quickrefill_btnquickrefill))
                .SetIcon(Android.Graphics.Drawables.Icon.CreateWithResource(this, Resource.Drawable.scan_green))
                .SetIntent(intentRq)
                .Build();

            Android.Content.PM.ShortcutInfo shortcutTransfer = new Android.Content.PM.ShortcutInfo.Builder(this, "transfer")
                .SetShortLabel(Resources.GetString(Resource.String.quickrefill_btntransfer))
                .SetLongLabel(Resources.GetString(Resource.String.quickrefill_btntransfer))
                .SetIcon(Android.Graphics.Drawables.Icon.CreateWithResource(this, Resource.Drawable.transfer_rx))
                .SetIntent(intentTransfer)
                .Build();

            Android.Content.PM.ShortcutInfo shortcutPharmacy = new Android.Content.PM.ShortcutInfo.Builder(this, "pharmacy")
                .SetShortLabel(Resources.GetString(Resource.String.quickrefill_btnfindstore))
                .SetLongLabel(Resources.GetString(Resource.String.quickrefill_btnfindstore))
                .SetIcon(Android.Graphics.Drawables.Icon.CreateWithResource(this, Resource.Drawable.findastore))
                .SetIntent(intentFindStore)
                .Build();

            var shortcatMan = GetSystemService(Context.ShortcutService) as Android.Content.PM.ShortcutManager;
            var shortcutManager = shortcatMan;
            // SetDynamicShortcuts replaces the whole dynamic set, so calling this on every
            // OnCreate leaves exactly these three.
            shortcutManager.SetDynamicShortcuts(new System.Collections.Generic.List<Android.Content.PM.ShortcutInfo>() { shortcutRefill, shortcutTransfer, shortcutPharmacy });
        }
        #endregion
    }
}
