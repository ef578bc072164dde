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

        async void RemoveButton_Clicked(object sender, EventArgs e)
        {
            if (!((sender as BindableObject)?.BindingContext is PatientListItemViewModel patient))
            {
                return;
            }

            var remove = await DisplayAlert(Translator.GetText("PAT_BTN_REMOVE"), Translator.GetText("PAT_TEXT_REMOVE"), Translator.GetText("GEN_BTN_YES"), Translator.GetText("GEN_BTN_NO"));
            if (remove)
            {
                await _vm.RemovePatient(patient.PatientNumber);
            }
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
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            await _vm.GetAllPatients();
            await OnboardingUtil.CheckForDialogs(this);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            addPatientButton.Clicked -= AddPatient_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
