/*
 * Offers the phone on file for refill reminders and lets the patient submit it or skip. Both paths
 * end in Continue, which completes the registration and opens contact preferences without a back
 * button. A submit can instead open a PIN entry page. That page is kept in a field and checked
 * each time this page appears; if its confirmation succeeded, the same Continue runs.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The registration's mobile phone for refill reminders; it can be skipped. Either way the
    /// registration is completed and contact preferences follow.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationReminderView : ViewBase
    {
        readonly RegistrationRemindersViewModel _vm;
        /// <summary>
        /// Set only while a PIN entry is open, and cleared once its confirmation succeeds, so that
        /// success leads to a single Continue.
        /// </summary>
        PhoneConfirmView _pinEntry;

        public RegistrationReminderView(string registerToken, string phone)
        {
            _vm = new RegistrationRemindersViewModel(registerToken, phone);
            _vm.PhoneNumber.Value = phone;
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Submit_Clicked(object sender, EventArgs e)
        {
            // SubmitPhone returns a nullable bool. True goes straight on, false opens the PIN
            // entry, and null, or false with an expired session, stays here.
            var submitted = await _vm.SubmitPhone();
            // false: a PIN went to another number, confirmed on the PIN entry (unless the session
            // expired, whose error shows); the registration goes on once the PIN entry is settled.
            if (submitted == false && _vm.Error != ViewModelError.SessionExpired)
            {
                _pinEntry = new PhoneConfirmView();
                await Navigation.PushAsyncSingle(_pinEntry);
                return;
            }

            if (submitted != true)
            {
                return;
            }

            await Continue();
        }

        async void Skip_Clicked(object sender, EventArgs e)
        {
            await Continue();
        }

        async System.Threading.Tasks.Task Continue()
        {
            // The registration is completed before the preferences page is pushed.
            await _vm.CompleteRegistration();
            var next = new CommPrefsView(true, RegistrationFlow.Standard);
            NavigationPage.SetHasBackButton(next, false);
            await Navigation.PushAsyncSingle(next);
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            submitButton.Clicked += Submit_Clicked;
            skipButton.Clicked += Skip_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;

            // Runs on every appearing, including the return from the PIN entry, and continues only
            // if that entry's view model reached Success. The field is cleared first, so a later
            // appearing does not continue again.
            if ((_pinEntry?.BindingContext as PhoneConfirmViewModel)?.State == ViewModelState.Success)
            {
                _pinEntry = null;
                await Continue();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            submitButton.Clicked -= Submit_Clicked;
            skipButton.Clicked -= Skip_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
