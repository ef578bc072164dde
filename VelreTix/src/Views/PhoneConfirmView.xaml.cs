/*
 * Confirms the pending phone with its PIN, sends the PIN again, or cancels the pending phone, each
 * through one view model call. The isExpired flag is passed to the view model when the page is
 * built. The overridden OnStateChanged is subscribed to the view model directly. It runs the base
 * handling and then pops the page once the state reaches Success.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Confirms the pending mobile phone with the PIN texted to it; the PIN can be sent again, or
    /// the pending phone cancelled.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneConfirmView : ViewBase
    {
        readonly PhoneConfirmViewModel _vm;

        public PhoneConfirmView(bool isExpired = false)
        {
            _vm = new PhoneConfirmViewModel(isExpired: isExpired);
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Confirm_Clicked(object sender, EventArgs e)
        {
            await _vm.ConfirmPhone();
        }

        async void Resend_Clicked(object sender, EventArgs e)
        {
            await _vm.ResendPin();
        }

        async void Cancel_Clicked(object sender, EventArgs e)
        {
            await _vm.CancelPendingPhone();
        }

        public override async void OnStateChanged(object sender, ViewModelStateChangedEventArgs e)
        {
            base.OnStateChanged(sender, e);

            // Confirming or cancelling ends in Success; either way the phone is settled.
            if (e.NewValue == ViewModelState.Success)
            {
                await Navigation.PopAsync();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            confirmButton.Clicked += Confirm_Clicked;
            resendButton.Clicked += Resend_Clicked;
            cancelButton.Clicked += Cancel_Clicked;
            // The override itself is the subscriber, so no separate handler is needed. It is
            // removed in OnDisappearing, so a hidden page does not react to state changes.
            _vm.OnStateChanged += OnStateChanged;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            confirmButton.Clicked -= Confirm_Clicked;
            resendButton.Clicked -= Resend_Clicked;
            cancelButton.Clicked -= Cancel_Clicked;
            _vm.OnStateChanged -= OnStateChanged;
        }
    }
}
