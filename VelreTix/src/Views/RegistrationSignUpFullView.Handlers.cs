/*
 * Code-behind for the sign-up form. The view model is prefilled from the attach model, and the
 * terms text comes from the app's terms-of-use date. Next registers and logs in, and its result or
 * exception picks the path: the already-exists error, the email confirmation, the home screen, or,
 * with a registration token, attaching the account and then the reminder page. The other handlers
 * show and hide the password tooltip, open the website policies and go to the log in page. Only
 * the state handler is attached here, in OnAppearing.
 */
using System;
using Rg.Plugins.Popup.Services;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Controls;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Services;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// The sign-up form: name, zip, email and password. A new account is logged in; one whose
    /// email is not verified yet goes on to the email confirmation.
    /// </summary>
    public partial class RegistrationSignUpFullView
    {
        /// <summary>
        /// Fields for the named XAML elements the handlers use.
        /// </summary>
        private BorderlessEntry firstNameEntry;
        private BorderlessEntry lastNameEntry;
        private BorderlessEntry zipEntry;
        private BorderlessEntry emailEntry;
        private BorderlessEntry passwordEntry;
        private Xamarin.Forms.ImageButton passwordHelpTarget;
        private BorderlessEntry confPasswordEntry;
        private SpannableLabel termsOfUseLabel;
        private Button termsOfUseButton;
        private Tooltip passwordHelpTooltip;

        private readonly RegisterAttachModel _model;
        private readonly RegistrationSignUpViewModel _vm;

        public RegistrationSignUpFullView(RegisterAttachModel model)
        {
            // A null model becomes an empty one, so the reads below and the later token checks
            // need no null tests.
            _model = model ?? new RegisterAttachModel();
            _vm = new RegistrationSignUpViewModel();
            _vm.Email.Value = _model.Email;
            _vm.FirstName.Value = _model.FirstName;
            _vm.LastName.Value = _model.LastName;
            _vm.Zip.Value = _model.Zip;
            BindingContext = _vm;
            InitializeComponent();

            // With no App instance the date argument is null, which string.Format writes as empty
            // text. The label and the button show the same text.
            var terms = string.Format(Translator.GetText("REGISTER_TEXT_TERMS_AGREE"), App.Instance?.TermsOfUseDate);
            termsOfUseLabel.Text = terms;
            termsOfUseButton.Text = terms;
        }

        private void PasswordHelp_Clicked(object sender, EventArgs e)
        {
            // The tooltip is anchored to the help button.
            TooltipUtil.ShowTooltip(passwordHelpTooltip, passwordHelpTarget);
        }

        private void DismissTooltipHandler(object sender, EventArgs e)
        {
            TooltipUtil.HideTooltip(passwordHelpTooltip);
        }

        private async void OpenTermsEventHandler(object sender, EventArgs e)
        {
            await WebExtension.OpenUriAsync(new Uri("https://www.pharmacy-chain.example/website-policies"));
        }

        private async void Login_Clicked(object sender, EventArgs e)
        {
            // Passes the email entered so far and the registration token to the log in page.
            await Navigation.PushAsyncSingle(new LoginView(_vm.Email.Value, _model.RegisterToken));
        }

        private async void NextButton_Clicked(object sender, EventArgs e)
        {
            bool? isLoggedIn;
            try
            {
                // The filtered catch takes OperationFailed first, and any other status goes to the
                // next catch. Other exception types are not caught here.
                isLoggedIn = await _vm.RegisterAndLogin();
            }
            catch (VelreTixStatusException ex) when (ex.Status == VelreTixStatus.OperationFailed)
            {
                // The email already has an account.
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationError.AlreadyExists, this, _model.RegisterToken, 0, _vm.Email.Value));
                return;
            }
            catch (VelreTixStatusException)
            {
                // The account is made but its email is not verified yet. The log in cleared the
                // temporary credentials, which the email confirmation logs in with.
                _vm.SaveTemporaryCredentials();
                await Navigation.PushAsyncSingle(new RegistrationEmailConfirmationView(_model.RegisterToken));
                return;
            }

            // A false or null result stays on this page without navigating.
            if (isLoggedIn != true)
            {
                return;
            }

            // Without a registration token the new account goes straight home; with one, it is
            // attached to the registration first.
            if (string.IsNullOrEmpty(_model.RegisterToken))
            {
                NavigateTo(MainMenuPage.Home);
                return;
            }

            var attachResponse = await _vm.Attach(_model.RegisterToken);
            // A new account has no mobile phone yet: the patient's phone on file is offered.
            var next = new RegistrationReminderView(_model.RegisterToken, attachResponse?.Model?.Phone);
            // The reminder page hides the back button, so it does not lead back to this form.
            NavigationPage.SetHasBackButton(next, false);
            await Navigation.PushAsyncSingle(next);
        }

        private void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
