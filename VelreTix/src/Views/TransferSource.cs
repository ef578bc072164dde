/*
 * A page where the user picks the pharmacy a prescription transfer comes from and then moves on to
 * adding prescriptions, confirming, or choosing a destination. The constructor wraps an RxTransfer
 * order in a TransferSourceViewModel that is shared by the icon toggles, the pharmacy pickers and
 * the Next handler, and a pharmacy selection is written to both. Click handlers and view-model
 * subscriptions are attached in OnAppearing and removed in OnDisappearing, so they exist only
 * while the page is showing.
 */
using VelreTix.Common.Constants;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Controls;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Utils;
using VelreTix.ValueConverters;
using VelreTix.ViewModels;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSource : ContentProgressPageBase
    {
        private ToolbarItem _cancel;
        private TransferSourceViewModel _vm;
        private RxTransfer _order;
        private bool _shouldReturnToConfirmation;
        /// <summary>
        /// Holds the view-model state from before an add-prescription push; OnAppearing restores it
        /// once and then clears it.
        /// </summary>
        private Common.Enums.ViewModelState? _stateBeforeAdd;

        /// <summary>
        /// The expression body builds a new command on every read; each one routes to ToggleIcons.
        /// </summary>
        public ICommand IconCommand => new Xamarin.Forms.Command<RxTransferSourceType>((RxTransferSourceType icon) =>
        {
            ToggleIcons(icon);
        });

        public TransferSource(RxTransfer order = null, bool shouldReturnToConfirmation = false) : base(
            Translator.GetText("GEN_BTN_CONTINUE", Array.Empty<object>()),
            4,
            2,
            string.Empty,
            Translator.GetText("AP_HLP_XFER_FRM_BTN_CONT", Array.Empty<object>()),
            "",
            1)
        {
            // A null order is replaced here, so _order is never null after construction.
            _order = order ?? new RxTransfer();
            _shouldReturnToConfirmation = shouldReturnToConfirmation;
            _vm = new TransferSourceViewModel(_order);
            BindingContext = _vm;
            // InitializeComponent must run before UpdateViewModelFields, because ToggleIcons sets
            // the Source of the XAML-named icons created here.
            InitializeComponent();
            UpdateToolbarButtons();
            UpdateViewModelFields();
        }

        /// <summary>
        /// Re-selecting the current type returns early, so the chosen pharmacy survives; switching
        /// types clears it, because a pharmacy of the other type no longer applies.
        /// </summary>
        private void ToggleIcons(RxTransferSourceType type)
        {
            if (_vm.TransferType.Value == type)
                return;

            _vm.TransferType.Value = type;
            _vm.SourcePharmacy.Value = null;

            var converter = new TransferTypeToIconConverter();

            // Each icon's image is taken from the converter by comparing the selected type with
            // that icon's own type.
            mitavelIcon.Source = (string)converter.Convert(type, typeof(string), RxTransferSourceType.MITAVEL, System.Globalization.CultureInfo.CurrentCulture);
            otherIcon.Source = (string)converter.Convert(type, typeof(string), RxTransferSourceType.OTHER, System.Globalization.CultureInfo.CurrentCulture);
        }

        private void UpdateViewModelFields()
        {
            if (_order?.SourcePharmacy == null)
                return;

            // ToggleIcons clears SourcePharmacy, so the pharmacy must be restored on the next
            // line, after the toggle and not before it.
            ToggleIcons(_order.SourcePharmacy.Type);
            _vm.SourcePharmacy.Value = _order.SourcePharmacy;
            // The all-prescriptions flag is true only when the request exists and its TypeId is
            // ALL; a null Request yields false.
            _vm.ShouldTransferAllPrescriptions = _order.Request?.TypeId == RxTransReqType.ALL;
            _vm.ValidateSourcePharmacy();
        }
        
        private void UpdateToolbarButtons()
        {
            _cancel = new ToolbarItem { Text = Translator.GetText("GEN_BTN_CANCEL", Array.Empty<object>()) };
            AutomationProperties.SetName(_cancel, "button");
            ToolbarItems.Add(_cancel);
        }
        
        private void AddClickHandlers()
        {
            _cancel.Clicked += Cancel_Clicked;
            _nextButton.Clicked += Next_Clicked;
        }

        private void RemoveClickHandlers()
        {
            _cancel.Clicked -= Cancel_Clicked;
            _nextButton.Clicked -= Next_Clicked;
        }

        private void CreateViewModelEventSubscriptions()
        {
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        private void RemoveViewModelEventSubscriptions()
        {
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
        
        /// <summary>
        /// Writes the choice to the view model and to the order, so later pages built from _order
        /// see it, then validates it.
        /// </summary>
        private void SetPharmacy(RxTransferPharmacy sourcePharmacy)
        {
            _vm.SourcePharmacy.Value = sourcePharmacy;
            _order.SourcePharmacy = sourcePharmacy;
            _vm.ValidateSourcePharmacy();
        }
        
        private async void Cancel_Clicked(object sender, System.EventArgs e)
        {
            var customDialogOptions = new CustomDialogOptions
            {
                Title = Translator.GetText("TRANSFER_TITLE_CANCEL", Array.Empty<object>()),
                Text = Translator.GetText("TRANSFER_TEXT_CANCEL", Array.Empty<object>()),
                PrimaryButtonText = Translator.GetText("GEN_BTN_YES", Array.Empty<object>()),
                PrimaryButtonClicked = new System.Action(async () =>
                {
                    // Choosing Yes pops the whole navigation stack back to the root, which drops
                    // the transfer flow.
                    await Navigation.PopToRootAsync();
                }),
                SecondaryButtonText = Translator.GetText("GEN_BTN_NO", Array.Empty<object>()),
            };
            await PopupNavigation.Instance.PushAsync(new CustomDialog(customDialogOptions));
        }

        private async void Next_Clicked(object sender, System.EventArgs e)
        {
            // Next does nothing until the source pharmacy is valid.
            if (!_vm.ValidateSourcePharmacy())
                return;

            if (_shouldReturnToConfirmation)
            {
                // When returning to confirmation with nothing to transfer (no all-flag, no manual
                // entries, PhotoRxCount 0), the user is asked how to add a prescription instead of
                // going back.
                if (_vm.ShouldTransferAllPrescriptions || _order.ManualRxs.Any()
                                                     || _order.PhotoRxCount > 0)
                    await Navigation.PushAsyncSingle(new TransferConfirmation(_order));
                else
                {
                    // Each flag is true while its count is below five; for example, PhotoRxCount 5
                    // and ManualRxCount 2 give (false, true).
                    var usingText = await TransferUtil.AddPrescriptionByText(_order.PhotoRxCount < 5, _order.ManualRxCount < 5);

                    // A null choice ends the handler without navigating.
                    if (usingText == null) 
                        return;

                    var addPage = new TransferAddPrescriptions(_order, true);
                    await Navigation.PushAsyncSingle(addPage, false);
                    // The add page is pushed first and only then asked to add a prescription the
                    // chosen way.
                    await addPage.AddPrescription(usingText);
                }
            }

            else if (_vm.ShouldTransferAllPrescriptions)
                await Navigation.PushAsyncSingle(new TransferDestination(_order));

            else if (_order.RxCount >= 10)
                await Navigation.PushAsyncSingle(new TransferAddPrescriptions(_order));

            else
            {
                // Outside confirmation, an order with RxCount 10 or more goes straight to the list
                // above; with fewer, the user is prompted, so RxCount 3 reaches this line.
                var usingText = await TransferUtil.AddPrescriptionByText(
                    _order.PhotoRxCount < 5, _order.ManualRxCount < 5);

                if (usingText == null)
                    return;

                var rxPage = new TransferAddPrescriptions(_order);

                await Navigation.PushAsyncSingle(rxPage, false);
                await rxPage.AddPrescription(usingText);
            }
        }

        /// <summary>
        /// Forwards view-model state changes to the base page's OnStateChanged.
        /// </summary>
        private void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        private void TransferAllLabel_Tapped(object sender, EventArgs e)
        {
            _vm.ShouldTransferAllPrescriptions = !_vm.ShouldTransferAllPrescriptions;
        }
        
        private async void AddPrescriptions_Tapped(object sender, EventArgs e)
        {
            if (!_vm.ValidateSourcePharmacy())
                return;

            // Orders at twice MAXIMUM_RX_COUNT or more open the list page directly, with no
            // prompt.
            if (_order.RxCount >= TransferAddPrescriptionsViewModel.MAXIMUM_RX_COUNT * 2)
            {
                await Navigation.PushAsyncSingle(new TransferAddPrescriptions(_order));
                return;
            }

            var usingText = await TransferUtil.AddPrescriptionByText(
                _order.PhotoRxCount < 5, _order.ManualRxCount < 5);
        
            if (usingText == null)
                return;
        
            var rxPage = new TransferAddPrescriptions(_order);
        
            // The page is marked Busy while the add page is pushed; OnAppearing puts the saved
            // state back when this page shows again.
            _stateBeforeAdd = _vm.State;
            _vm.State = Common.Enums.ViewModelState.Busy;
            await Navigation.PushAsyncSingle(rxPage, false);
            await rxPage.AddPrescription(usingText);
        }

        private async void ChooseLocation_Tapped(object sender, EventArgs e)
        {
            // With no transfer type chosen yet, tapping the location does nothing.
            var type = _vm.TransferType.Value;
            if (type == null)
                return;
            
            // MITAVEL sources are picked through PharmacySearchView and mapped from the pharmacy
            // summary; any other type uses TransferSearchView, which hands back an
            // RxTransferPharmacy directly.
            if (_vm.TransferType.Value == RxTransferSourceType.MITAVEL)
            {
                var dataSource = new PharmacyConfigViewModel
                {
                    UseButton = true,
                    ButtonText = Translator.GetText("GEN_SELECT", Array.Empty<object>()),
                    Command = new Xamarin.Forms.Command<Pharmacy>((Pharmacy pharmacy) =>
                    {
                        SetPharmacy(TransferUtil.MapSourcePharmacy(pharmacy?.PharmacySummary));
                    }),
                    Referrer = this,
                    ShowCloseDoor = false
                };

                await Navigation.PushAsyncSingle(new PharmacySearchView(dataSource));
            }
            else
            {
                // SetPharmacy is passed as the command action, so the search view writes its
                // result through the same path as the MITAVEL branch.
                var command = new Xamarin.Forms.Command<RxTransferPharmacy>(SetPharmacy);

                await Navigation.PushAsyncSingle(new TransferSearchView(command));
            }
        }

        private void MitavelIconClicked(object sender, EventArgs e)
        {
            ToggleIcons(RxTransferSourceType.MITAVEL);
        }

        private void OtherIconClicked(object sender, EventArgs e)
        {
            ToggleIcons(RxTransferSourceType.OTHER);
        }

        #region Overrided Methods

        /// <summary>
        /// Handlers are attached on each appearance and detached on each disappearance, so they are
        /// never subscribed twice.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            AddClickHandlers();
            CreateViewModelEventSubscriptions();
            // Restoring and then nulling the saved state means it is applied only on the first
            // return after an add-prescription push.
            if (_stateBeforeAdd.HasValue)
            {
                _vm.State = _stateBeforeAdd.Value;
                _stateBeforeAdd = null;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            RemoveClickHandlers();
            RemoveViewModelEventSubscriptions();
        }

        #endregion Overrided Methods
    }
}
