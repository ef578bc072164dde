/*
 * Takes the verification PIN and submits it through the view model with the registration token,
 * then routes on the answer. A lock, a failed status, a record that is not the patient's own, and
 * success each lead somewhere different. The errors open RegistrationErrorView popups that receive
 * this page and the token; success pushes the sign-up form with the returned model. Resend may
 * throw a lock, which is shown the same way. The view model reports a sent PIN through its error
 * state, and the state handler turns that into an informational dialog.
 */
using System;
using Rg.Plugins.Popup.Services;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Services;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The PIN sent for the registration. A right PIN for the patient's own prescription leads to
    /// the account form; a minor's or a pet's goes to its error screen.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationConfirmVerificationView : ViewBase
    {
        /// <summary>
        /// Identifies the pending registration. It is sent with the PIN and with the resend, and
        /// given to every error popup.
        /// </summary>
        readonly string _registerToken;
        readonly RegistrationConfirmVerificationViewModel _vm;

        public RegistrationConfirmVerificationView(string registerToken, RegistrationCommunicationItemModel model)
        {
            _registerToken = registerToken;
            _vm = new RegistrationConfirmVerificationViewModel(model);
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Submit_Clicked(object sender, EventArgs e)
        {
            // No request is made while the entered PIN fails validation.
            if (!_vm.Validate())
            {
                return;
            }

            // The animation is hidden right after the call and before any branch, so none of the
            // early returns below leaves it showing.
            ShowLoadingAnimation();
            var response = await _vm.SubmitConfirmationPin(_registerToken);
            HideLoadingAnimation();
            // Without an answer the view model's error is already shown.
            if (response == null)
            {
                return;
            }

            // The lock is checked before the status, so a locked answer opens the lock screen with
            // its Lock value whatever its status. A Lock of zero or less goes on to the status
            // check.
            if (response.Lock > 0)
            {
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationError.LockAttempts, this, _registerToken, response.Lock));
                return;
            }

            if (response.ResponseStatus != VelreTixStatus.OK)
            {
                // RegistrationErrorUtil turns the failed status into the error screen to show.
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationErrorUtil.FromStatus(response.ResponseStatus), this, _registerToken));
                return;
            }

            // An OK answer for someone other than the patient goes to the minor-or-pet screen with
            // lock 0 and the model's email.
            if (!response.Model.IsSelfRelation)
            {
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationError.MinorOrPet, this, _registerToken, 0, response.Model.Email));
                return;
            }

            // Only an OK answer for the patient's own record reaches the sign-up form.
            await Navigation.PushAsyncSingle(new RegistrationSignUpFullView(response.Model));
        }

        async void Resend_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A lock from the resend opens the lock screen with its lock time. Other exception
                // types are not caught here.
                await _vm.Resend(_registerToken);
            }
            catch (VelreTixLockException ex)
            {
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationError.LockAttempts, this, _registerToken, ex.LockTime));
            }
        }

        async void WrongNumber_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            // A sent PIN comes as the view model's error; it is told as news, not as an error.
            if (e.NewValue == ViewModelState.Error && (e.Error == ViewModelError.RegistrationPinSentSms || e.Error == ViewModelError.RegistrationPinSentEmail))
            {
                var isSms = e.Error == ViewModelError.RegistrationPinSentSms;
                // The animation is hidden here because this state is not passed on to
                // OnStateChanged.
                HideLoadingAnimation();
                // Pushed without await because this handler is synchronous.
                PopupNavigation.Instance.PushAsync(new CustomDialog(new CustomDialogOptions
                {
                    Title = Translator.GetText(isSms ? "PAT_REGISTRATION_TITLE_RESEND_SMS" : "PAT_REGISTRATION_TITLE_RESEND_EMAIL"),
                    Text = Translator.GetText(isSms ? "PAT_REGISTRATION_TEXT_RESEND_SMS" : "PAT_REGISTRATION_TEXT_RESEND_EMAIL"),
                    PrimaryButtonText = Translator.GetText("GEN_BTN_OK")
                }));
                return;
            }

            // Every other state, including real errors, goes to the base page's handler.
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            submitButton.Clicked += Submit_Clicked;
            resendButton.Clicked += Resend_Clicked;
            wrongNumberButton.Clicked += WrongNumber_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            submitButton.Clicked -= Submit_Clicked;
            resendButton.Clicked -= Resend_Clicked;
            wrongNumberButton.Clicked -= WrongNumber_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
