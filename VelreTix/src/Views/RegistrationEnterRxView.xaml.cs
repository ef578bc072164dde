/*
 * Takes an Rx number, which the constructor can prefill, and the terms switch, and creates the
 * registration through the view model. A returned model moves on to choosing where the PIN is
 * sent; a null model keeps the patient here. Failures open RegistrationErrorView popups. A lock
 * shows its lock time, a status exception is mapped to its error, and anything else is logged and
 * shown as unknown. No registration token exists yet, so the popups get null or no token.
 */
using System;
using Rg.Plugins.Popup.Services;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Extensions;
using VelreTix.Services;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The sign-up by prescription: the Rx number (typed or scanned) and the terms. The registration
    /// it creates offers the ways to send the verification PIN.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationEnterRxView : ViewBase
    {
        readonly RegistrationEnterRxViewModel _vm;

        public RegistrationEnterRxView(string rxNumber = null)
        {
            _vm = new RegistrationEnterRxViewModel(rxNumber);
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Continue_Clicked(object sender, EventArgs e)
        {
            // Input that fails validation is not submitted.
            if (!_vm.Validate())
            {
                return;
            }

            try
            {
                var model = await _vm.SubmitRegistration();
                // A null model leaves the patient on this page with no navigation.
                if (model != null)
                {
                    await Navigation.PushAsyncSingle(new RegistrationSelectVerificationView(model));
                }
            }
            catch (VelreTixLockException ex)
            {
                // The specific catches come before the general one, and each one hides the loading
                // animation before its popup, so an exception does not leave it showing.
                HideLoadingAnimation();
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationError.LockAttempts, this, null, ex.LockTime));
            }
            catch (VelreTixStatusException ex)
            {
                HideLoadingAnimation();
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationErrorUtil.FromStatus(ex.Status), this));
            }
            catch (Exception ex)
            {
                HideLoadingAnimation();
                // Only this general case is logged, and only its message is kept.
                Log($"Creating the registration failed|EX:{ex.Message}");
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, RegistrationError.Unknown, this));
            }
        }

        void Clear_Clicked(object sender, EventArgs e)
        {
            _vm.ClearPrescription();
        }

        void Terms_Toggled(object sender, ToggledEventArgs e)
        {
            // Toggling the switch either way clears the view model's toggle errors, so a terms
            // message goes away as soon as the switch is touched.
            _vm.ClearToggleErrors();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            continueButton.Clicked += Continue_Clicked;
            clearButton.Clicked += Clear_Clicked;
            termsSwitch.Toggled += Terms_Toggled;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            continueButton.Clicked -= Continue_Clicked;
            clearButton.Clicked -= Clear_Clicked;
            termsSwitch.Toggled -= Terms_Toggled;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
