/*
 * First page of the quick refill. It collects prescription rows in a view model built over the
 * given order or a new one. On Continue it moves to the pickup page or back to the confirmation. A
 * Cancel toolbar item asks in a popup dialog before popping to the root. Each appearing attaches
 * the handlers and seeds the list from the option the page was opened with, either by camera scan
 * or as an empty row; the option is used up the first time, so later appearings add nothing.
 */
using System;
using System.Linq;
using Rg.Plugins.Popup.Services;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Quick refill, step 1 of 3: the prescription numbers and the patient's last name.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefillStart : ContentProgressPageBase
    {
        readonly RefillOrderViewModel _order;
        readonly bool _shouldReturnToConfirmation;
        readonly RefillStartViewModel _vm;
        /// <summary>
        /// Created in the constructor and kept, so its Clicked handler can follow the page's
        /// appearing and disappearing.
        /// </summary>
        ToolbarItem _cancel;
        /// <summary>
        /// AddFirstPrescription sets this to null on first use, so it acts once.
        /// </summary>
        string _option;

        /// <summary>
        /// Without an order a new one is started. The option is the entry the quick refill selector
        /// chose: scanning opens the camera when the page first shows, any other adds an empty row.
        /// </summary>
        public RefillStart(RefillOrderViewModel order, bool shouldReturnToConfirmation, string option = null)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 3, 1, string.Empty, Translator.GetText("AP_HLP_QR_BTN_CONT"))
        {
            _order = order ?? new RefillOrderViewModel();
            _shouldReturnToConfirmation = shouldReturnToConfirmation;
            _option = option;
            _vm = new RefillStartViewModel(_order);
            BindingContext = _vm;
            InitializeComponent();

            _cancel = new ToolbarItem { Text = Translator.GetText("GEN_BTN_CANCEL") };
            AutomationProperties.SetName(_cancel, "button");
            ToolbarItems.Add(_cancel);
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            if (!_vm.ValidateRefill())
            {
                return;
            }

            if (_shouldReturnToConfirmation)
            {
                await Navigation.PopAsync();
                return;
            }

            // The pickup page gets false and the Refill flow, so its Next pushes a new
            // confirmation.
            await Navigation.PushAsyncSingle(new RefillPickup(_order, false, RefillFlow.Refill));
        }

        void AddButton_Clicked(object sender, EventArgs e)
        {
            _vm.AddPrescription();
        }

        void RemoveButton_Clicked(object sender, EventArgs e)
        {
            // The remove button sits in a row bound to a RefillPrescriptionViewModel, and that
            // binding context names the prescription to drop. Any other sender or context is
            // ignored.
            if ((sender as BindableObject)?.BindingContext is RefillPrescriptionViewModel prescription)
            {
                _vm.RemovePrescription(prescription);
            }
        }

        async void Cancel_Clicked(object sender, EventArgs e)
        {
            // Choosing Yes pops the whole navigation stack to the root, leaving the refill.
            await PopupNavigation.Instance.PushAsync(new CustomDialog(new CustomDialogOptions
            {
                Title = Translator.GetText("QUICK_TITLE_CANCEL"),
                Text = Translator.GetText("QUICK_TEXT_CANCEL"),
                PrimaryButtonText = Translator.GetText("GEN_BTN_YES"),
                SecondaryButtonText = Translator.GetText("GEN_BTN_NO"),
                PrimaryButtonClicked = async () => await Navigation.PopToRootAsync()
            }));
        }

        async void AddFirstPrescription()
        {
            // The option is read and cleared before any check, so a later appearing does not scan
            // or add a row again, for example on the return from the pickup page or from the
            // camera.
            var option = _option;
            _option = null;

            // Nothing is added without an option, or when the order already holds prescriptions,
            // as an order passed in from the confirmation may.
            if (option == null || _vm.PrescriptionNumbers.Value.Any())
            {
                return;
            }

            // The comparison is with the localized scan label, so the caller must pass text from
            // the same translation key.
            if (option == Translator.GetText("QUICK_ADD_BTN_SCAN"))
            {
                try
                {
                    // A successful scan returns here. Every failure falls through to an empty row,
                    // so the user still has a row to type into.
                    await _vm.AddPrescriptionByCamera();
                    return;
                }
                catch (CameraException ex) when (ex.Type == CameraExceptionType.INVALID_BARCODE)
                {
                    // An unreadable barcode becomes the view model's error, which the user sees;
                    // other failures are only logged.
                    _vm.Error = ViewModelError.InvalidScannedBarcodeFormat_3;
                }
                catch (Exception ex)
                {
                    Log($"Scanning a prescription failed|EX:{ex.Message}");
                }
            }

            _vm.AddPrescription();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _nextButton.Clicked += Next_Clicked;
            _cancel.Clicked += Cancel_Clicked;
            addButton.Clicked += AddButton_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            // Called on every appearing; the cleared option limits it to one effect.
            AddFirstPrescription();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _nextButton.Clicked -= Next_Clicked;
            _cancel.Clicked -= Cancel_Clicked;
            addButton.Clicked -= AddButton_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
