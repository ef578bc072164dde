/*
 * Lists the places the verification PIN can go and sends it to the chosen one. A checked item runs
 * its select command, so the view model holds the selection. Continue validates the selection and
 * requests the PIN. On an OK answer it opens the PIN entry with the registration token and the
 * chosen item's model. An exception, a null answer or a non-OK status shows a
 * RegistrationErrorView popup instead.
 */
using System;
using Rg.Plugins.Popup.Services;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Where the registration's verification PIN goes: one of the patient's masked phone numbers
    /// or email addresses.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationSelectVerificationView : ViewBase
    {
        readonly CreateRegistrationModel _model;
        readonly RegistrationSelectVerificationViewModel _vm;

        public RegistrationSelectVerificationView(CreateRegistrationModel model)
        {
            _model = model;
            _vm = new RegistrationSelectVerificationViewModel(model);
            BindingContext = _vm;
            InitializeComponent();
        }

        void VerificationType_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Only the newly checked item runs its command; the uncheck of the previous item,
            // which comes with Value false, is ignored.
            if (e.Value && (sender as BindableObject)?.BindingContext is RegistrationCommunicationItemViewModel item)
            {
                item.SelectCommand.Execute(null);
            }
        }

        async void Continue_Clicked(object sender, EventArgs e)
        {
            if (!_vm.IsValid())
            {
                return;
            }

            RegistrationResponseModel response;
            try
            {
                // Shown inside the try, so the finally hides it whether the request returns or
                // throws.
                ShowLoadingAnimation();
                response = await _vm.SubmitVerification();
            }
            catch (Exception ex)
            {
                Log($"Sending the registration PIN failed|EX:{ex.Message}");
                response = null;
            }
            finally
            {
                HideLoadingAnimation();
            }

            // A null answer, from a caught exception or from the view model, shows as Unknown. Any
            // other non-OK status is mapped by RegistrationErrorUtil.
            if (response?.ResponseStatus != VelreTixStatus.OK)
            {
                var error = response == null ? RegistrationError.Unknown : RegistrationErrorUtil.FromStatus(response.ResponseStatus);
                await PopupNavigation.Instance.PushAsync(new RegistrationErrorView(RegistrationFlow.Standard, error, this, _model.RegisterToken));
                return;
            }

            // The token and the selected item's model go to the PIN entry, which sends them with
            // the PIN and shows the chosen destination.
            await Navigation.PushAsyncSingle(new RegistrationConfirmVerificationView(_model.RegisterToken, _vm.SelectedVerificationType.Value.Model));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            continueButton.Clicked += Continue_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            continueButton.Clicked -= Continue_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
