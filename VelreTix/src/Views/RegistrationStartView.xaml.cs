/*
 * Starts a sign-up in one of four ways: scan a prescription label, type an Rx number, use an email
 * address, or go back to log in. A scan that succeeds becomes a dashed Rx number, which is passed
 * to RegistrationEnterRxView. A camera error becomes a translated alert and nothing else happens.
 * Each button handler is attached when the page appears and removed when it disappears.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The start of a sign-up: by the Rx number of a prescription (scanned or typed), by an email
    /// address alone, or back to log in.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationStartView : ViewBase
    {
        readonly RegistrationFlow _flow;
        readonly RegistrationStartViewModel _vm;

        public RegistrationStartView(RegistrationFlow flow)
        {
            _flow = flow;
            // The view model is made and set as BindingContext before InitializeComponent, so the
            // XAML bindings find their source as soon as they load.
            _vm = new RegistrationStartViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Scan_Clicked(object sender, EventArgs e)
        {
            string barcode;
            try
            {
                barcode = await _vm.GetRxNumberByScanning();
            }
            catch (CameraException ex)
            {
                // DenyingAccess shows the permission message and ScanFailure shows the
                // invalid-barcode message. Any other camera error type falls through to the
                // general barcode error text.
                var text = ex.Type == CameraExceptionType.DenyingAccess ? "CAMERA_ERR_PERM"
                    : ex.Type == CameraExceptionType.ScanFailure ? "ADDPAT_TEXT_BARCODE_INVALID" : "ADDPAT_TEXT_BARCODE_ERROR";
                await DisplayAlert(Translator.GetText("GEN_TITLE_ALERT_ERROR"), Translator.GetText(text), Translator.GetText("GEN_BTN_OK"));
                return;
            }

            // Cancelled.
            if (string.IsNullOrEmpty(barcode))
            {
                return;
            }

            // The scan is tracked only once a barcode has actually been read, after the error and
            // cancel returns.
            _vm.TrackRxEntryEventByScan();
            // The label's barcode starts with the seven-digit Rx number and the four-digit store.
            await Navigation.PushAsyncSingle(new RegistrationEnterRxView(string.Join("-", barcode.Substring(0, 7), barcode.Substring(7, 4))));
        }

        async void Enter_Clicked(object sender, EventArgs e)
        {
            _vm.TrackRxEntryEventByManual();
            await Navigation.PushAsyncSingle(new RegistrationEnterRxView());
        }

        async void Email_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new RegistrationSignUpFullView(new RegisterAttachModel { IsSelfRelation = true }));
        }

        async void Login_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new LoginView());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Handlers are added on every appearance and removed on every disappearance, so a page
            // that comes back from the navigation stack never holds two subscriptions and never
            // pushes twice per tap.
            scanButton.Clicked += Scan_Clicked;
            enterButton.Clicked += Enter_Clicked;
            emailButton.Clicked += Email_Clicked;
            loginButton.Clicked += Login_Clicked;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            scanButton.Clicked -= Scan_Clicked;
            enterButton.Clicked -= Enter_Clicked;
            emailButton.Clicked -= Email_Clicked;
            loginButton.Clicked -= Login_Clicked;
        }
    }
}
