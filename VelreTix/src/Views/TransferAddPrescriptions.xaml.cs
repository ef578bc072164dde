/*
 * Step 3 of the transfer flow, where the user collects the prescriptions to transfer. A
 * prescription can be typed into an inline form or photographed; the photo bytes or the typed
 * detail go to the view model, which stores them on the shared transfer order. A removed row goes
 * back by its item type. The add button offers each way only while that kind's count on the order
 * is below MAXIMUM_RX_COUNT. When the form is valid, continue moves on to the destination step, or
 * goes back to the confirmation page if this page was opened from there.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Splat;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Services;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Transfer, step 3 of 4: the prescriptions to move, typed in (number and medication) or as
    /// pictures of the labels.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferAddPrescriptions : ContentProgressPageBase
    {
        /// <summary>
        /// The same order is shared with the view model and the next pages; its PhotoRxCount and
        /// ManualRxCount decide what the add button offers.
        /// </summary>
        readonly RxTransfer _order;
        readonly bool _shouldReturnToConfirmation;
        readonly TransferAddPrescriptionsViewModel _vm;
        /// <summary>
        /// Holds the manual entry being typed; null means the form is closed and SaveManual_Clicked
        /// does nothing.
        /// </summary>
        TransferAddManualPrescriptionViewModel _manualVm;

        /// <summary>
        /// The base page gets the continue label, 4 steps in all with this as step 3, an empty
        /// string and the help text for the continue button.
        /// </summary>
        public TransferAddPrescriptions(RxTransfer order, bool shouldReturnToConfirmation = false)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 4, 3, string.Empty, Translator.GetText("AP_HLP_XFER_FRM_BTN_CONT"))
        {
            _order = order;
            _shouldReturnToConfirmation = shouldReturnToConfirmation;
            _vm = new TransferAddPrescriptionsViewModel(_order);
            BindingContext = _vm;
            InitializeComponent();
        }

        /// <summary>
        /// Opens the chosen way to add a prescription: true types one in, false takes a picture of
        /// its label, null does nothing.
        /// </summary>
        public async Task AddPrescription(bool? usingText)
        {
            if (usingText == true)
            {
                // A new model on each open starts the form empty and drops any unsaved entry from
                // before.
                _manualVm = new TransferAddManualPrescriptionViewModel();
                manualEntry.BindingContext = _manualVm;
                manualEntry.IsVisible = true;
                rxNumberEntry.Focus();
            }
            else if (usingText == false)
            {
                // The camera's presence is checked before permission, so a device without one
                // shows an alert and never prompts.
                if (!CrossMedia.Current.IsCameraAvailable)
                {
                    await DisplayAlert(Translator.GetText("TRANSFER_UPLOAD_PICTURES"), Translator.GetText("TRANSFER_CAMERA_NOT_AVAILABLE"), Translator.GetText("GEN_BTN_OK"));
                    return;
                }

                // A refused permission just returns; nothing is added.
                if (!await PermissionService.CheckAndPromptForPermission(Permission.Camera))
                {
                    return;
                }

                // The camera shows the instructions over its preview; a closed camera gives no picture.
                var photo = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    OverlayViewProvider = Locator.Current.GetService<IPluginMediaService>()?.GetOverlayProvider(Translator.GetText("TRANSFER_UPLOAD_INSTRUCTIONS_PHOTO"))
                });
                if (photo == null)
                {
                    return;
                }

                // The photo stream is copied into memory to get the byte array, and both streams
                // are disposed when the block ends.
                using (var stream = photo.GetStream())
                using (var bytes = new MemoryStream())
                {
                    await stream.CopyToAsync(bytes);
                    _vm.AddPhotoPrescription(bytes.ToArray());
                }
            }
        }

        void SaveManual_Clicked(object sender, EventArgs e)
        {
            // The single & runs both validations even when the first fails, so an empty Rx number
            // and an empty medication name are both flagged at once.
            if (_manualVm == null || !(_manualVm.RxNumber.Validate() & _manualVm.MedicationName.Validate()))
            {
                return;
            }

            _vm.AddManualPrescription(new RxTransferRequestDetail
            {
                RxNumber = _manualVm.RxNumber.Value,
                MedicationName = _manualVm.MedicationName.Value
            });
            // Clearing the model and hiding the form means a second tap on save adds nothing until
            // the form is opened again.
            _manualVm = null;
            manualEntry.IsVisible = false;
        }

        void RemoveButton_Clicked(object sender, EventArgs e)
        {
            if (!((sender as BindableObject)?.BindingContext is TransferAddPrescriptionViewModel row))
            {
                return;
            }

            // A row's item is either a typed detail or a photo and is removed through the matching
            // method; any other item is ignored.
            if (row.Item is RxTransferRequestDetail manual)
            {
                _vm.RemoveManualPrescription(manual);
            }
            else if (row.Item is RxTransferRequestImage photo)
            {
                _vm.RemovePhotoPrescription(photo);
            }
        }

        async void AddButton_Clicked(object sender, EventArgs e)
        {
            // Each flag allows one way of adding while that kind's count is under
            // MAXIMUM_RX_COUNT; the answer goes on to AddPrescription, where null does nothing.
            var usingText = await TransferUtil.AddPrescriptionByText(
                _order.PhotoRxCount < TransferAddPrescriptionsViewModel.MAXIMUM_RX_COUNT,
                _order.ManualRxCount < TransferAddPrescriptionsViewModel.MAXIMUM_RX_COUNT);
            await AddPrescription(usingText);
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            if (!_vm.IsValid())
            {
                return;
            }

            // Coming from the confirmation page, this pushes a new TransferConfirmation instead of
            // going through the destination step again.
            if (_shouldReturnToConfirmation)
            {
                await Navigation.PushAsyncSingle(new TransferConfirmation(_order));
                return;
            }

            await Navigation.PushAsyncSingle(new TransferDestination(_order));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // _nextButton belongs to the progress page base, and its handler follows the same
            // attach and detach cycle as this page's buttons.
            _nextButton.Clicked += Next_Clicked;
            addButton.Clicked += AddButton_Clicked;
            saveManualButton.Clicked += SaveManual_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _nextButton.Clicked -= Next_Clicked;
            addButton.Clicked -= AddButton_Clicked;
            saveManualButton.Clicked -= SaveManual_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
