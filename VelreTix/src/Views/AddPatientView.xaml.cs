/*
 * Adds a patient by prescription number, typed or scanned, through an AddPatientViewModel that the
 * page creates and binds to. Handlers are attached in OnAppearing and detached in OnDisappearing,
 * so the page reacts only while shown. The view model's state changes drive the base page's
 * loading animation and error dialog. A completed add replaces the navigation with the Patients
 * main menu page.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Adds a patient to the account by one of the patient's prescription numbers.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddPatientView : ViewBase
    {
        readonly AddPatientViewModel _vm;

        public AddPatientView()
        {
            _vm = new AddPatientViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Add_Clicked(object sender, EventArgs e)
        {
            await _vm.AddPatient();

            // Only the Complete state counts as success; any other state leaves the page in place,
            // where an Error state has already raised its dialog through the state handler.
            if (_vm.State == ViewModelState.Complete)
            {
                NavigateTo(MainMenuPage.Patients);
            }
        }

        async void Scan_Clicked(object sender, EventArgs e)
        {
            try
            {
                await _vm.AddPrescriptionByCamera();
            }
            catch (Exception ex)
            {
                Log($"Scanning a prescription failed|EX:{ex.Message}");
            }
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            addButton.Clicked += Add_Clicked;
            scanButton.Clicked += Scan_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            addButton.Clicked -= Add_Clicked;
            scanButton.Clicked -= Scan_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
