/*
 * Lets a user whose email is not yet verified send the verification email again and, on Continue,
 * try to log in through the view model. A failed login shows an error alert and keeps the user on
 * this page; this covers both a false result and a VelreTixStatusException. A successful login
 * without a registration token goes to the home page. With a token, the token is attached to the
 * account and the user is pushed on, with no back button, to either the registration reminder or
 * the communication preferences page, depending on the view model's phone check.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.Services;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Shown when the account's email is not verified yet: the verification email can be sent
    /// again, and once it is confirmed the user is logged in. With a registration token the
    /// registration is then attached to the account.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailConfirmationView : ViewBase
    {
        /// <summary>
        /// Null or empty means a plain login with nothing to attach, and Continue then goes
        /// straight home.
        /// </summary>
        readonly string _registrationToken;
        readonly EmailConfirmationViewModel _vm;

        public EmailConfirmationView(string registrationToken = null)
        {
            _registrationToken = registrationToken;
            _vm = new EmailConfirmationViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Continue_Clicked(object sender, EventArgs e)
        {
            bool isLoggedIn;
            try
            {
                isLoggedIn = await _vm.Login();
            }
            catch (VelreTixStatusException)
            {
                // The email is still not verified.
                isLoggedIn = false;
            }

            if (!isLoggedIn)
            {
                await DisplayAlert(Translator.GetText("GEN_TITLE_ALERT_ERROR"), Translator.GetText("PAT_REGISTRATION_TEXT_EMAIL"), Translator.GetText("GEN_BTN_OK"));
                return;
            }

            if (string.IsNullOrEmpty(_registrationToken))
            {
                NavigateTo(MainMenuPage.Home);
                return;
            }

            var attachResponse = await _vm.Attach(_registrationToken);
            // The phone handed to the reminder page comes from the attach response and is null
            // when the response or its model is missing.
            Page next = await _vm.DoesNotHavePhone()
                ? (Page)new RegistrationReminderView(_registrationToken, attachResponse?.Model?.Phone)
                : new CommPrefsView(true, RegistrationFlow.Standard);
            // The next page shows no back button in its navigation bar, so this finished
            // confirmation step is not offered as a place to return to.
            NavigationPage.SetHasBackButton(next, false);
            await Navigation.PushAsyncSingle(next);
        }

        async void Resend_Clicked(object sender, EventArgs e)
        {
            await _vm.SendEmail();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Handlers are attached here and detached in OnDisappearing, so a hidden page gets no
            // clicks or view model state changes, and each appearance adds them only once.
            continueButton.Clicked += Continue_Clicked;
            resendButton.Clicked += Resend_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            continueButton.Clicked -= Continue_Clicked;
            resendButton.Clicked -= Resend_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
