/*
 * Runs the last of the four transfer steps, where the user picks the pharmacy that receives the
 * prescriptions and then moves on to a confirmation page. The page and its view model work on the
 * same RxTransfer. If the order already has a destination, that destination is loaded into the
 * view model before binding, so it shows at once. The Choose button opens a pharmacy search whose
 * select command writes the pick into the view model only. The order gets the pharmacy only when
 * Next passes validation. Handlers are attached on appearing and detached on disappearing, so they
 * fire only while this page is shown.
 */
using System;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Transfer, step 4 of 4: the pharmacy of ours the prescriptions move to.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferDestination : ContentProgressPageBase
    {
        readonly RxTransfer _order;
        readonly TransferDestinationViewModel _vm;

        public TransferDestination(RxTransfer order)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 4, 4, string.Empty, Translator.GetText("AP_HLP_XFER_FRM_BTN_CONT"))
        {
            _order = order;
            _vm = new TransferDestinationViewModel(_order);
            if (_order?.DestinationPharmacy != null)
            {
                _vm.SetPharmacy(_order.DestinationPharmacy);
            }

            // The view model is the binding context before InitializeComponent runs, so the XAML
            // bindings resolve against it as the page is built.
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Choose_Clicked(object sender, EventArgs e)
        {
            // The search page runs this command on selection. A null pick short-circuits the whole
            // chain and passes null to SetPharmacy rather than being skipped.
            var viewModel = new PharmacyConfigViewModel
            {
                UseButton = true,
                ButtonText = Translator.GetText("GEN_SELECT"),
                Command = new Command<Pharmacy>(pharmacy => _vm.SetPharmacy(pharmacy?.PharmacySummary.MapSourcePharmacy())),
                Referrer = this,
                ShowCloseDoor = false
            };

            await Navigation.PushAsyncSingle(new PharmacySearchView(viewModel));
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            // On a failed check the page stays where it is and the order keeps its previous
            // destination.
            if (!_vm.IsValid())
            {
                return;
            }

            // This is the only place the chosen pharmacy reaches the shared order, so
            // TransferConfirmation sees the pick made here.
            _order.DestinationPharmacy = _vm.DestinationPharmacy.Value;
            await Navigation.PushAsyncSingle(new TransferConfirmation(_order));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each += here is undone by a -= in OnDisappearing, so appearing again after a later
            // page is popped never adds a second subscription.
            _nextButton.Clicked += Next_Clicked;
            chooseButton.Clicked += Choose_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _nextButton.Clicked -= Next_Clicked;
            chooseButton.Clicked -= Choose_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
