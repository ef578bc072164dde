/*
 * Shows the user's prescriptions and handles each row's buttons. The row's RxSummaryViewModel is
 * found through the sender's BindingContext. Refill builds a new order, fetches the authenticated
 * prescriptions and starts the refill with the tapped number. Details loads the row's full data
 * under a loading animation and opens RxDetailView. The page model initializes on every
 * appearance.
 */
using System;
using VelreTix.Common.EventArgs;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The signed-in user's prescriptions grouped by status and pharmacy; a prescription can be
    /// refilled, paid for when ready, or opened for its details. The hidden ones show on demand.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RxView : ViewBase
    {
        readonly RxViewModel _vm;

        public RxView()
        {
            _vm = new RxViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Refill_Clicked(object sender, EventArgs e)
        {
            // Each row binds to its RxSummaryViewModel; a sender without one, or with some other
            // context, makes the tap do nothing.
            if (!((sender as BindableObject)?.BindingContext is RxSummaryViewModel rx))
            {
                return;
            }

            var order = new RefillOrderViewModel();
            // The same order object goes to the summary model that fetches the prescriptions and
            // to AuthenticatedRefillStart, so both work on one order.
            var rxs = await new RefillSummaryViewModel(order).GetAuthenticatedRxs();
            // The tapped prescription's number is passed as a one-element array.
            await Navigation.PushAsyncSingle(new AuthenticatedRefillStart(order, false, rxs, new[] { rx.PrescriptionNumber }));
        }

        async void Pay_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new CartView());
        }

        async void Details_Tapped(object sender, EventArgs e)
        {
            if (!((sender as BindableObject)?.BindingContext is RxSummaryViewModel rx))
            {
                return;
            }

            // The row's model is listened to only while its details load, so its errors reach this
            // page; the finally block detaches it whether the load returns or throws.
            rx.OnStateChanged += ViewModelStateChangedHandler;
            try
            {
                ShowLoadingAnimation();
                var details = await rx.LoadDetails();
                HideLoadingAnimation();
                // A null result opens no page; the row's state handler has already had its chance
                // to report why.
                if (details != null)
                {
                    await Navigation.PushAsyncSingle(new RxDetailView(details));
                }
            }
            finally
            {
                rx.OnStateChanged -= ViewModelStateChangedHandler;
            }
        }

        async void ToggleHidden_Clicked(object sender, EventArgs e)
        {
            await _vm.ToggleHiddenVisibility();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            // Runs on each appearance after the handler is attached, so returning from detail or
            // refill pages runs it again.
            await _vm.Initialize();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
