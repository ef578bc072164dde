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
    /// refilled or, when ready, paid for.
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
            if (!((sender as BindableObject)?.BindingContext is RxSummaryViewModel rx))
            {
                return;
            }

            var order = new RefillOrderViewModel();
            var rxs = await new RefillSummaryViewModel(order).GetAuthenticatedRxs();
            await Navigation.PushAsyncSingle(new AuthenticatedRefillStart(order, false, rxs, new[] { rx.PrescriptionNumber }));
        }

        async void Pay_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new CartView());
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            await _vm.Initialize();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
