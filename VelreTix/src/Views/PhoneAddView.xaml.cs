/*
 * Asks the view model to add a pending mobile phone and, once its state is Completed, swaps this
 * page for the PIN confirmation page. Any other state leaves the user here, with the view model's
 * state passed to the base handler.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Adds a mobile phone to the account; a PIN is texted to it, to be confirmed on the next page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneAddView : ViewBase
    {
        readonly PhoneAddViewModel _vm;

        public PhoneAddView()
        {
            _vm = new PhoneAddViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Add_Clicked(object sender, EventArgs e)
        {
            await _vm.AddPendingPhone();

            if (_vm.State == ViewModelState.Completed)
            {
                // Inserting the confirmation page beneath this one and then popping replaces this
                // page, so Back from the confirmation page skips the add form.
                Navigation.InsertPageBefore(new PhoneConfirmView(), this);
                await Navigation.PopAsync();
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
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            addButton.Clicked -= Add_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
