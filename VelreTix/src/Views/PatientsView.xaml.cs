/*
 * A root menu page that lists the account's patients and invitations, reloading them each time it
 * appears before checking for onboarding dialogs. Tapping a patient of the account offers to share
 * it, which opens the share page, or to remove it after a second confirmation. Pending invitations
 * ignore taps here. Buttons open the shared patients list and the add patient page, and Back goes
 * home instead of leaving the app's root.
 */
using System;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The account's patients and the invitations shared with it; a main menu page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientsView : ContentMainPageBase
    {
        readonly PatientListViewModel _vm;

        public PatientsView()
        {
            _vm = new PatientListViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        /// <summary>
        /// A patient of the account can be shared or removed; an invitation is answered on its row.
        /// </summary>
        async void Patient_Tapped(object sender, ItemTappedEventArgs e)
        {
            // A null item, an item of another type or a pending invitation ends the tap here.
            if (!(e.Item is PatientListItemViewModel patient) || patient.IsPending)
            {
                return;
            }

            var share = Translator.GetText("PAT_BTN_SHARE");
            var remove = Translator.GetText("PAT_BTN_REMOVE");
            // The returned button text is compared with the labels built above. Cancel or
            // dismissing the sheet matches neither, so nothing happens.
            var action = await DisplayActionSheet(patient.Name, Translator.GetText("GEN_BTN_CANCEL"), null, share, remove);
            if (action == share)
            {
                await Navigation.PushAsyncSingle(new PatientShareView(patient.PatientNumber, patient.Name));
            }
            else if (action == remove && await DisplayAlert(Translator.GetText("PAT_BTN_REMOVE"), Translator.GetText("PAT_TEXT_REMOVE"), Translator.GetText("GEN_BTN_YES"), Translator.GetText("GEN_BTN_NO")))
            {
                await _vm.RemovePatient(patient.PatientNumber);
            }
        }

        async void Shared_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new PatientsSharedView());
        }

        async void AddPatient_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new AddPatientView());
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            addPatientButton.Clicked += AddPatient_Clicked;
            sharedButton.Clicked += Shared_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            // The onboarding check runs only after the patient load has finished.
            await _vm.GetAllPatients();
            await OnboardingUtil.CheckForDialogs(this);
        }

        /// <summary>
        /// This page is the root of its navigation; Back leads home.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            NavigateTo(MainMenuPage.Home);
            // Returning true stops the platform's default back handling, which would otherwise
            // leave this root page.
            return true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            addPatientButton.Clicked -= AddPatient_Clicked;
            sharedButton.Clicked -= Shared_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
