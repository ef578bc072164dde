/*
 * Sends an email invitation to share one patient, whose number and name are set on the view model
 * when the page is built. Sending runs only when the view model's fields validate. When the view
 * model reaches ActionSuccess, the page shows a success alert and then pops itself. The overridden
 * OnStateChanged is subscribed to the view model directly, and it runs the base state handling
 * before its own check.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Invites someone by email to share a patient of the account.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientShareView : ViewBase
    {
        readonly PatientShareViewModel _vm;

        public PatientShareView(long patientNumber, string patientName)
        {
            _vm = new PatientShareViewModel
            {
                PatientNumber = patientNumber,
                PatientName = patientName
            };
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Send_Clicked(object sender, EventArgs e)
        {
            if (_vm.IsFieldsValid())
            {
                await _vm.SendInvitaion();
            }
        }

        public override async void OnStateChanged(object sender, ViewModelStateChangedEventArgs e)
        {
            base.OnStateChanged(sender, e);

            // Only ActionSuccess closes the page; every other state is left to the base handling.
            if (e.NewValue == ViewModelState.ActionSuccess)
            {
                await DisplayAlert(Translator.GetText("SHARE_TITLE_SUCCESS"), Translator.GetText("SHARE_TEXT_SUCCESS"), Translator.GetText("GEN_BTN_OK"));
                await Navigation.PopAsync();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            sendButton.Clicked += Send_Clicked;
            _vm.OnStateChanged += OnStateChanged;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            sendButton.Clicked -= Send_Clicked;
            _vm.OnStateChanged -= OnStateChanged;
        }
    }
}
