/*
 * Two view models share this page. _vm is the page's binding context and holds the list and the
 * order it fills. _manual is bound only to manualForm and holds the hand-entry form. Continue
 * validates the choices and copies them into the order with SyncOrder, then either returns to the
 * confirmation page or pushes the pickup step with the same order. Both view models' states feed
 * the base page's loading and error display.
 */
using System;
using System.Collections.Generic;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// A signed-in refill, step 1 of 3: the prescriptions to refill, chosen from the user's list,
    /// and those added by hand with their number and the patient's last name.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthenticatedRefillStart : ContentProgressPageBase
    {
        readonly RefillOrderViewModel _order;
        readonly bool _shouldReturnToConfirmation;
        readonly AuthenticatedRefillStartViewModel _vm;
        readonly AuthenticatedRefillPrescriptionViewModel _manual;

        /// <summary>
        /// The base gets 3 steps and step 1, so the progress bar shows (1 - 1 + 1) / (3 - 1 + 1), a
        /// third full.
        /// </summary>
        public AuthenticatedRefillStart(RefillOrderViewModel order, bool shouldReturnToConfirmation, List<AuthenticatedRefillSummaryViewModel> list = null, IEnumerable<string> selectedRxs = null)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 3, 1, string.Empty, Translator.GetText("AP_HLP_QR_BTN_CONT"))
        {
            // A null order is replaced by a fresh one, so _vm and the pickup page always share one
            // non-null order object.
            _order = order ?? new RefillOrderViewModel();
            _shouldReturnToConfirmation = shouldReturnToConfirmation;
            _vm = new AuthenticatedRefillStartViewModel(_order, list, selectedRxs);
            _manual = new AuthenticatedRefillPrescriptionViewModel();
            BindingContext = _vm;
            InitializeComponent();
            // This is set after InitializeComponent, because manualForm exists only then. It
            // replaces the inherited page context, so the form binds to _manual.
            manualForm.BindingContext = _manual;
        }

        void Item_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            _vm.UpdateCount();
        }

        void SelectAll_Clicked(object sender, EventArgs e)
        {
            _vm.SelectAll();
        }

        void AddButton_Clicked(object sender, EventArgs e)
        {
            if (!_manual.Validate())
            {
                return;
            }

            // Only the text before the first hyphen is kept as the Rx number, so "1234567-00123"
            // gives "1234567". A number without a hyphen is kept whole.
            _vm.AddManualItem(new RxSummaryViewModel
            {
                RxNumber = _manual.PrescriptionNumber.Value.Split('-')[0],
                StoreNumber = _manual.FacilityNumber,
                PatientLastName = _manual.PatientLastName.Value,
                AddedManualy = true
            });
        }

        async void ScanButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                await _manual.GetRxNumberByCamera();
            }
            catch (CameraException ex) when (ex.Type == CameraExceptionType.InvalidBarCode)
            {
                // An unreadable barcode becomes a form error the user sees; every other scan
                // failure is only logged.
                _manual.Error = ViewModelError.InvalidScannedBarcodeFormat_3;
            }
            catch (Exception ex)
            {
                Log($"Scanning a prescription failed|EX:{ex.Message}");
            }
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            if (!_vm.Validate())
            {
                return;
            }

            _vm.SyncOrder();

            // When the page was opened from the confirmation step, popping back shows that step
            // with the order already synced.
            if (_shouldReturnToConfirmation)
            {
                await Navigation.PopAsync();
                return;
            }

            await Navigation.PushAsyncSingle(new RefillPickup(_order, false, RefillFlow.AuthenticatedRefill));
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
            addButton.Clicked += AddButton_Clicked;
            scanButton.Clicked += ScanButton_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            _manual.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _nextButton.Clicked -= Next_Clicked;
            selectAllButton.Clicked -= SelectAll_Clicked;
            addButton.Clicked -= AddButton_Clicked;
            scanButton.Clicked -= ScanButton_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
            _manual.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
