/*
 * Runs the login page: the constructor builds a LoginViewModel, optionally prefilled with an
 * email, binds it, and fills in the toolbar cancel item, the terms text and the biometric labels
 * from the XAML controls. Event handlers are attached in OnAppearing and detached in
 * OnDisappearing, so they are live only while the page is visible. The login result reaches the
 * page through OnStateChanged: success raises the page's events, refreshes the refill cache, marks
 * the page underneath and pops this page. A status exception can instead log the user out, clear
 * the cache and replace the whole navigation with an email confirmation page.
 */
using System;
using VelreTix.Common.Resources;
using VelreTix.Common;
using VelreTix.Extensions;
using VelreTix.ValueConverters;
using VelreTix.ViewModels;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VelreTix.Controls;
using System.Linq;
using System.Collections.Generic;
using Rg.Plugins.Popup.Services;
using VelreTix.Common.Enums;
using VelreTix.Services;
using VelreTix.DomainModel;
using VelreTix.Common.EventArgs;

namespace VelreTix.Views
{
    public partial class LoginView : ViewBase, IEnableLogger
    {
        /// <summary>
        /// Can be null when the locator has no registration; SetBiometricInfoText then leaves the
        /// XAML defaults in place.
        /// </summary>
        private readonly IBiometricsService biometricsService;
        private LoginViewModel _vm;

        private TapGestureRecognizer _loginLabelTapGesture;
        private ToolbarItem _cancelButton;

        /// <summary>
        /// Only used when LoginHandler catches a status exception, where it is handed to
        /// EmailConfirmationView.
        /// </summary>
        private string _registrationToken;

        public event EventHandler<EventArgs> OnLogInSuccess;
        public event EventHandler<EventArgs> OnCancelLogIn;

        /// <summary>
        /// InitializeComponent has to run first because the helpers below write to XAML-named
        /// controls. AddCancelButton has to run before the page appears, since
        /// CreateEventSubscriptions dereferences _cancelButton.
        /// </summary>
        public LoginView(string email = null, string registrationToken = null)
        {
            InitializeComponent();
            _registrationToken = registrationToken;
            biometricsService = Locator.Current.GetService<IBiometricsService>();
            InitViewModel(email);
            UpdateTermsOfUse();
            AddCancelButton();
            SetBiometricInfoText();
        }

        #region Init

        private void InitViewModel(string email)
        {
            _vm = new LoginViewModel();
            // A null or empty email keeps whatever default the view model already holds.
            if (!string.IsNullOrEmpty(email))
            {
                _vm.Email.Value = email;
            }

            this.BindingContext = _vm;
        }

        private void AddCancelButton()
        {
            // The guard stops a second call from adding a duplicate toolbar item.
            if (_cancelButton != null)
            {
                return;
            }

            this._cancelButton = new ToolbarItem
            {
                Text = Translator.GetText("GEN_BTN_CANCEL"),
            };
            AutomationProperties.SetName(_cancelButton, "button");
            this.ToolbarItems.Add(_cancelButton);
        }

        /// <summary>
        /// Paired with RemoveEventSubscriptions through OnAppearing and OnDisappearing, so each
        /// handler is attached once per appearance. Without the removal, a page that reappears
        /// would run each handler once more.
        /// </summary>
        private void CreateEventSubscriptions()
        {
            CreateViewModelEventSubscriptions();
            _cancelButton.Clicked += CancelButton_Clicked;

            this.LoginEmail.Completed += LoginEmailCompleted;
        }

        private void RemoveEventSubscriptions()
        {
            RemoveViewModelEventSubscriptions();
            _cancelButton.Clicked -= CancelButton_Clicked;

            this.LoginEmail.Completed -= LoginEmailCompleted;
        }

        private void SetBiometricInfoText()
        {
            if(biometricsService == null) { return; }

            // A BiometricType with no case here leaves the label text and the switch names
            // unchanged. For each case the same translated key serves as both the AutomationId and
            // the accessible name.
            switch (biometricsService.BiometricType)
            {
                case BiometricType.Fingerprint:
                    biometricInfoLabel.Text = Translator.GetText("LOGIN_LABEL_DROID_BIO_ENABLE");
                    switchBioLogin.AutomationId = Translator.GetText("AP_NAME_LOGIN_TGL_FINGER_PRINT");
                    AutomationProperties.SetName(switchBioLogin, Translator.GetText("AP_NAME_LOGIN_TGL_FINGER_PRINT"));
                    break;
                case BiometricType.TouchId:
                    biometricInfoLabel.Text = Translator.GetText("LOGIN_LABEL_IOS_BIO_ENABLE");
                    switchBioLogin.AutomationId = Translator.GetText("AP_NAME_LOGIN_TGL_TOUCH_ID");
                    AutomationProperties.SetName(switchBioLogin, Translator.GetText("AP_NAME_LOGIN_TGL_TOUCH_ID"));
                    break;
                case BiometricType.FaceId:
                    biometricInfoLabel.Text = Translator.GetText("LOGIN_LABEL_IOS_BIO_ENABLE_FACE_ID");
                    switchBioLogin.AutomationId = Translator.GetText("AP_NAME_LOGIN_TGL_FACE_ID");
                    AutomationProperties.SetName(switchBioLogin, Translator.GetText("AP_NAME_LOGIN_TGL_FACE_ID"));
                    break;
            }
        }

        private async void CancelButton_Clicked(object sender, EventArgs e)
        {
            // Cancel drops the whole navigation stack down to its root page, not just this page.
            await this.Navigation.PopToRootAsync();
        }

        #endregion

        #region Events

        private void CreateViewModelEventSubscriptions()
        {
            _vm.OnStateChanged += OnStateChanged;
        }

        private void RemoveViewModelEventSubscriptions()
        {
            _vm.OnStateChanged -= OnStateChanged;
        }

        private void CreateLoginHelperTapGesture()
        {
            _loginLabelTapGesture = new TapGestureRecognizer();
            _loginLabelTapGesture.Tapped += ShowSelectEmailHandler;

            EmailLabel.GestureRecognizers.Add(_loginLabelTapGesture);
        }

        private void RemoveLoginHelperTapGesture()
        {
            _loginLabelTapGesture.Tapped -= ShowSelectEmailHandler;
            EmailLabel.GestureRecognizers.Clear();
        }

        private void UpdateTermsOfUse()
        {
            // TermsOfUseDate is placed into the translated format string's placeholder. The same
            // text goes to the label and to the accessibility button.
            var value = string.Format(Translator.GetText("LOGIN_TEXT_TERMS_AGREE"), App.Instance.TermsOfUseDate);
            termsOfUseLabel.Text = value;
            // Accessibilty 
            termsOfUseButton.Text = value;
        }

        private void LoginEmailCompleted(object sender, EventArgs e)
        {
            // Finishing the email entry, for example by pressing Return, moves focus to the
            // password field.
            this.LoginPassword.Focus();
        }

        private async void ShowSelectEmailHandler(object sender, EventArgs e)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("tester.one@mail.example", "<PASSWORD_PLACEHOLDER_1>");
            list.Add("tester.two@mail.example", "<PASSWORD_PLACEHOLDER_2>");

            var answer = await this.DisplayActionSheet("DEBUG: Select Login", Translator.GetText("GEN_BTN_CANCEL"), null, list.Select(i => i.Key).ToArray());

            if (answer != null && answer != Translator.GetText("GEN_BTN_CANCEL"))
            {
                LoginEmail.Text = answer;
                LoginPassword.Text = list[answer];
            }
        }

        private void SwitchToRegisterHandler(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
                {
                    await Navigation.PushAsyncSingle(new RegistrationStartView(RegistrationFlow.Register), false);
                }
            );
        }

        /// <summary>
        /// A successful login is not handled here; this page reacts to ViewModelState.LoginSuccess
        /// in OnStateChanged.
        /// </summary>
        private async void LoginHandler(object sender, EventArgs e)
        {
            try
            {
                await _vm.AppLogin();
            }
            catch (VelreTixStatusException)
            {
                // Any VelreTixStatusException is handled this way whatever its status: the session
                // and cache are cleared, and the main page is replaced with the confirmation view
                // carrying the registration token. Any other exception is only logged, and the
                // page stays as it is.
                ClearCache();
                ContentPage newPage = new EmailConfirmationView(_registrationToken);
                Application.Current.MainPage = new NavigationPage(newPage);
            }
            catch (Exception ex) 
            {
                Log($"Failed to log user out on unauthorized error|EX:{ex.Message}");
            }
        }

        /// <summary>
        /// Logs out first and then invalidates every cache entry. OnStateChanged repeats the same
        /// two steps inline.
        /// </summary>
        private void ClearCache() 
        {
            var userService = Locator.Current.GetService<IUserService>();
            userService.Logout();

            var dataCache = Locator.Current.GetService<ICacheService>();
            dataCache.InvalidateAll();
        }

        private void PromptKeepMeLoggedIn(object sender, EventArgs e)
        {
            // The flag is flipped before the check, so the warning appears only when the option is
            // turned on. Turning it off shows nothing. The dialog push is not awaited.
            _vm.StayLoggedIn = !_vm.StayLoggedIn;
            if (_vm.StayLoggedIn)
            {
                var options = new CustomDialogOptions
                {
                    Title = Translator.GetText("LOGIN_STAY_LOGGED_IN_WARNING_TITLE"),
                    Text = Translator.GetText("LOGIN_STAY_LOGGED_IN_WARNING_TEXT"),
                    PrimaryButtonText = Translator.GetText("GEN_BTN_OK")
                };
                var customDialog = new CustomDialog(options);
                PopupNavigation.Instance.PushAsync(customDialog, true);
            }
        }

        private async void OpenTermsEventHandler(object sender, EventArgs e)
        {
            await WebExtension.OpenUriAsync(new Uri("https://www.pharmacy-chain.example/website-policies"));
        }

        private async void OpenPasswordHelpHandler(object sender, EventArgs e)
        {
            try
            {
                var settings = Locator.Current.GetService<ISettings>();
                // Without a settings service the tap does nothing at all.
                if (settings == null) { return; }
                var url = settings.PCOM_PWD_HELP_URL;

                await Navigation.PushAsyncSingle(new GenericWebView(
                        new Model.GenericWebViewParameters
                        {
                            Url = url,
                            Title = Translator.GetText("FORGOT_PASSWORD_TITLE")
                        }));
            }
            catch (Exception ex)
            {
                // A failure while opening the help page surfaces through the view model's Error
                // property rather than through an exception.
                _vm.Error = ViewModelError.Operation;
                Log().Debug(ex);
            }
        }

        #endregion

        private void UpdateTitleIfNeed()
        {
            // This is another raw solution, but is not possible to update a title in a page when this one is in stack. So we need to force an update when this page appear.
            this.OnPropertyChanged("Renderer");
        }

        #region MainLifeCycle

        /// <summary>
        /// Subscriptions are recreated on every appearance, matching their removal in
        /// OnDisappearing.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            UpdateTitleIfNeed();
            CreateEventSubscriptions();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            RemoveEventSubscriptions();
        }

        #endregion

        #region Handlers

        /// <summary>
        /// On a normal successful login the return inside the try skips base.OnStateChanged. Every
        /// other state, and both catch paths, fall through to the base call at the end.
        /// </summary>
        public override async void OnStateChanged(object sender, ViewModelStateChangedEventArgs e)
        {
            // State received when login succeeded
            if (e.NewValue == ViewModelState.LoginSuccess)
            {
                Log().Debug("Login success");
                OnLogInSuccess?.Invoke(this, EventArgs.Empty);
                OnCancelLogIn?.Invoke(this, EventArgs.Empty);

                try
                {
                    var refillResult = await RxListUtil.RefillRxCache();
                    // Count - 2 selects the page directly beneath this one. With a stack of [Home,
                    // Login], Count is 2, so the index is 0 and the result is Home. With only one
                    // page the index is -1, ElementAtOrDefault returns null, and the ?. skips the
                    // toggle.
                    var contentPage = Navigation.NavigationStack.ElementAtOrDefault(Navigation.NavigationStack.Count - 2) as ContentMainPageBase;

                    contentPage?.ToggleDotOnRxButton(refillResult);
                    await Navigation.PopAsync();
                    return;
                }
                catch (VelreTixStatusException pubExc) 
                {
                    // Any other status is swallowed without popping, so the login page stays
                    // visible.
                    if (pubExc.Status == VelreTix.DomainModel.VelreTixStatus.INVALID_EMAIL_NOT_VERIFIED)
                    {
                        var userService = Locator.Current.GetService<IUserService>();
                        userService.Logout();

                        var dataCache = Locator.Current.GetService<ICacheService>();
                        dataCache.InvalidateAll();

                        // Unlike LoginHandler, this path builds the confirmation view without the
                        // registration token.
                        ContentPage newPage = new EmailConfirmationView();
                        Application.Current.MainPage = new NavigationPage(newPage);
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure during the refresh is logged, and the page is still popped
                    // as if the refresh had succeeded.
                    Log().Debug(ex);
                    await Navigation.PopAsync();
                }
            }

            base.OnStateChanged(sender, e);
        }

        #endregion
    }
}
