/*
 * Runs the first of the four transfer steps, where the patient's details are entered. It creates
 * an RxTransfer when none is given and passes that same object on to the source step. The first
 * time the page appears, the view model loads default patient details. The _isLoaded guard means
 * coming back from later steps does not load them again. A toolbar Cancel item asks for
 * confirmation in a popup and, on Yes, pops the navigation stack to its root. As on the other
 * transfer pages, handlers live only between appearing and disappearing.
 */
using System;
using Rg.Plugins.Popup.Services;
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
    /// Transfer, step 1 of 4: the patient whose prescriptions move. A signed-in user's default
    /// patient fills the fields.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferPatientInfo : ContentProgressPageBase
    {
        readonly RxTransfer _order;
        readonly TransferPatientInfoViewModel _vm;
        ToolbarItem _cancel;
        /// <summary>
        /// Set before the await, so an appearance that comes while the load is still running does
        /// not start a second load.
        /// </summary>
        bool _isLoaded;

        public TransferPatientInfo(RxTransfer order = null)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 4, 1, string.Empty, Translator.GetText("AP_HLP_XFER_FRM_BTN_CONT"))
        {
            // With no order given, a new one is made here, and every later transfer step receives
            // this same instance.
            _order = order ?? new RxTransfer();
            _vm = new TransferPatientInfoViewModel(_order);
            BindingContext = _vm;
            InitializeComponent();

            // The item is built in code and kept in a field so that OnAppearing and OnDisappearing
            // can attach and detach its Clicked handler.
            _cancel = new ToolbarItem { Text = Translator.GetText("GEN_BTN_CANCEL") };
            // Gives the toolbar item an accessibility name for screen readers and UI automation.
            AutomationProperties.SetName(_cancel, "button");
            ToolbarItems.Add(_cancel);
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            if (!_vm.ValidatePatientInfo())
            {
                return;
            }

            await Navigation.PushAsyncSingle(new TransferSource(_order));
        }

        async void Cancel_Clicked(object sender, EventArgs e)
        {
            // Only the Yes button gets an action: it pops to the navigation root, which drops
            // every transfer page along with the unfinished order.
            await PopupNavigation.Instance.PushAsync(new CustomDialog(new CustomDialogOptions
            {
                Title = Translator.GetText("TRANSFER_TITLE_CANCEL"),
                Text = Translator.GetText("TRANSFER_TEXT_CANCEL"),
                PrimaryButtonText = Translator.GetText("GEN_BTN_YES"),
                SecondaryButtonText = Translator.GetText("GEN_BTN_NO"),
                PrimaryButtonClicked = async () => await Navigation.PopToRootAsync()
            }));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        /// <summary>
        /// Because this is async void, control goes back to the framework at the await, so the page
        /// can show and take input before the defaults arrive.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _nextButton.Clicked += Next_Clicked;
            _cancel.Clicked += Cancel_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;

            if (!_isLoaded)
            {
                _isLoaded = true;
                await _vm.LoadDefaultPatientInfo();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _nextButton.Clicked -= Next_Clicked;
            _cancel.Clicked -= Cancel_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
