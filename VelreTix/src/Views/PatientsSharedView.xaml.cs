/*
 * Loads the account's shared patients each time the page appears, and lets a tapped invited user
 * be removed from a patient after the user confirms. The tapped user is read from the tapped
 * element's binding context, and its patient from the binding context of that element's parent.
 * Pending invitations get cancel wording and accepted ones get revoke wording. The list view
 * model's state changes reach the page only while it is visible.
 */
using System;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.ViewModels.Patients;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The account's patients shared with others, each with the people invited; an invitation not
    /// yet accepted can be cancelled, an accepted one revoked.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientsSharedView : ViewBase
    {
        readonly PatientsSharedViewModel _vm;

        public PatientsSharedView()
        {
            _vm = new PatientsSharedViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void User_Tapped(object sender, EventArgs e)
        {
            var user = (sender as BindableObject)?.BindingContext as SharedUsersViewModel;
            // This relies on the user element sitting directly inside the patient's element in the
            // layout; any other nesting gives null, and the tap is ignored.
            var patient = ((sender as Element)?.Parent as BindableObject)?.BindingContext as PatientsSharedListItemViewModel;
            if (user == null || patient == null)
            {
                return;
            }

            var title = Translator.GetText(user.IsPending ? "SHARED_TITLE_CANCEL" : "SHARED_TITLE_REVOKE");
            var text = Translator.GetText(user.IsPending ? "SHARED_TEXT_CANCEL" : "SHARED_TEXT_REVOKE", user.Name, patient.Name);
            var accept = Translator.GetText(user.IsPending ? "SHARED_BTN_CANCEL" : "SHARED_BTN_REVOKE");
            if (await DisplayAlert(title, text, accept, Translator.GetText("GEN_BTN_NO")))
            {
                // The patient item reports its own state, so the page listens to it only while the
                // removal runs.
                patient.OnStateChanged += ViewModelStateChangedHandler;
                await patient.RemoveUser(user.Id);
                patient.OnStateChanged -= ViewModelStateChangedHandler;
            }
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            await _vm.GetSharedPatients();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
