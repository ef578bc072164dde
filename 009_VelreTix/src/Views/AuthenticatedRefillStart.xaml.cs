using System;
using System.Collections.Generic;
using VelreTix.Common;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// A signed-in refill, step 1 of 3: the prescriptions to refill, chosen from the user's list.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthenticatedRefillStart : ContentProgressPageBase
    {
        readonly RefillOrderViewModel _order;
        readonly bool _shouldReturnToConfirmation;
        readonly AuthenticatedRefillStartViewModel _vm;

        public AuthenticatedRefillStart(RefillOrderViewModel order, bool shouldReturnToConfirmation, List<AuthenticatedRefillSummaryViewModel> list = null, IEnumerable<string> selectedRxs = null)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 3, 1, string.Empty, Translator.GetText("AP_HLP_QR_BTN_CONT"))
        {
            _order = order ?? new RefillOrderViewModel();
            _shouldReturnToConfirmation = shouldReturnToConfirmation;
            _vm = new AuthenticatedRefillStartViewModel(_order, list, selectedRxs);
            BindingContext = _vm;
            InitializeComponent();
        }

        void Item_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            _vm.UpdateCount();
        }

        void SelectAll_Clicked(object sender, EventArgs e)
        {
            _vm.SelectAll();
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            if (!_vm.Validate())
            {
                return;
            }

            _vm.SyncOrder();

            if (_shouldReturnToConfirmation)
            {
                await Navigation.PopAsync();
                return;
            }

            await Navigation.PushAsyncSingle(new RefillPickup(_order, false, RefillFlow.Refill));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _nextButton.Clicked += Next_Clicked;
            selectAllButton.Clicked += SelectAll_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _nextButton.Clicked -= Next_Clicked;
            selectAllButton.Clicked -= SelectAll_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
