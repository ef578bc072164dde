using System;
using System.Windows.Input;
using VelreTix.DomainModel;
using VelreTix.ViewModels;
using VelreTix.ViewModels.Transfer;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// A pharmacy the search does not find, entered by hand: its name and phone number are handed
    /// to the caller's command, which takes the user on.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferAddPharmacyView : ViewBase
    {
        readonly ICommand _command;
        readonly TransferAddPharmacyViewModel _vm;

        public TransferAddPharmacyView(ICommand command)
        {
            _command = command;
            _vm = new TransferAddPharmacyViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Save_Clicked(object sender, EventArgs e)
        {
            if (!_vm.ValidateRegistration())
            {
                return;
            }

            // This page closes first; then the caller's command takes the pharmacy and closes the
            // page that opened this one.
            await Navigation.PopAsync();
            _command?.Execute(new PharmacyModel
            {
                PharmacyName = _vm.PharmacyName.Value,
                PharmacyPhoneNumber = _vm.PharmacyPhoneNumber.Value
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            saveButton.Clicked += Save_Clicked;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            saveButton.Clicked -= Save_Clicked;
        }
    }
}
