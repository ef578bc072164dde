/*
 * Waits for the patient to confirm a new account's email. Continue tries to log in, and only a
 * successful log in lets the registration go on. A non-empty token is saved as pending when the
 * page is built and cleared after that log in. Without a token the patient lands on the home
 * screen. With one, the account is attached to the registration and the reminder page follows,
 * offering the phone from the attach answer.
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
    /// After sign-up: the account's email must be confirmed. The registration token is kept for
    /// a while, so an unfinished registration can be taken up again from the home screen.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationEmailConfirmationView : ViewBase
    {
        readonly string _registerToken;
        readonly RegistrationEmailConfirmationViewModel _vm;

        public RegistrationEmailConfirmationView(string registerToken)
        {
            _registerToken = registerToken;
            _vm = new RegistrationEmailConfirmationViewModel();
            // Only a non-empty token is saved; without one there is no registration to resume.
            if (!string.IsNullOrEmpty(_registerToken))
            {
                _vm.SavePendingRegistration(_registerToken);
            }

            BindingContext = _vm;
            InitializeComponent();
        }

        async void Continue_Clicked(object sender, EventArgs e)
        {
            bool isLoggedIn;
            try
            {
                // A status exception counts as a failed log in, so both cases end in the same
                // alert.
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

            // Cleared only after a successful log in, so leaving the page before then keeps the
            // registration resumable.
            _vm.ClearPendingRegistration();

            if (string.IsNullOrEmpty(_registerToken))
            {
                NavigateTo(MainMenuPage.Home);
                return;
            }

            // A null answer or model gives a null phone, and the reminder page then starts without
            // a number.
            var attachResponse = await _vm.Attach(_registerToken);
            // A new account has no mobile phone yet: the patient's phone on file is offered.
            var next = new RegistrationReminderView(_registerToken, attachResponse?.Model?.Phone);
            // The next page hides the navigation bar's back button, so it does not lead back to
            // this page.
            NavigationPage.SetHasBackButton(next, false);
            await Navigation.PushAsyncSingle(next);
        }

        async void Resend_Clicked(object sender, EventArgs e)
        {
            // Calls the view model's Register again and hides the loading animation afterwards,
            // whatever Register returned.
            await _vm.Register();
            HideLoadingAnimation();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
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
