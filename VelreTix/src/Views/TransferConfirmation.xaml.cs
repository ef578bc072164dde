/*
 * Shows the finished transfer request and sends it. The view model and the edit pages for source
 * and destination all share one order object, so edits made there change what this page sends.
 * After a submit, only a Loaded state counts as success; it shows a completion alert and returns
 * to the root page. Any other state leaves the page open, with the problem reported through the
 * state handler.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The transfer request as it will be sent: patient, source, prescriptions and destination,
    /// each part editable, and the button that sends it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferConfirmation : ViewBase
    {
        readonly RxTransfer _order;
        readonly TransferSummaryViewModel _vm;

        public TransferConfirmation(RxTransfer order)
        {
            _order = order;
            // The order is the same instance the earlier steps filled in, not a copy made here.
            _vm = new TransferSummaryViewModel(_order);
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Submit_Clicked(object sender, EventArgs e)
        {
            await _vm.SubmitTransfer();

            // Any state except Loaded ends the submit quietly, leaving the page open and the error
            // to OnStateChanged.
            if (_vm.State != ViewModelState.Loaded)
            {
                return;
            }

            await DisplayAlert(Translator.GetText("TRANSFER_TITLE_COMPLETE"), Translator.GetText("TRANSFER_COMPLETE_TEXT"), Translator.GetText("GEN_BTN_OK"));
            // Popping to root drops every transfer page from the stack, so the finished request
            // cannot be reached with back.
            await Navigation.PopToRootAsync();
        }

        async void EditSource_Clicked(object sender, EventArgs e)
        {
            // The source page is opened with true as its second argument, while the destination
            // page gets the order alone.
            await Navigation.PushAsyncSingle(new TransferSource(_order, true));
        }

        async void EditDestination_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new TransferDestination(_order));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            submitButton.Clicked += Submit_Clicked;
            editSourceButton.Clicked += EditSource_Clicked;
            editDestinationButton.Clicked += EditDestination_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            submitButton.Clicked -= Submit_Clicked;
            editSourceButton.Clicked -= EditSource_Clicked;
            editDestinationButton.Clicked -= EditDestination_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
