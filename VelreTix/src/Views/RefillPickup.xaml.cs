/*
 * Second page of the quick refill. It wraps the shared refill order in a pickup view model with
 * two localized timing options, then hands the same order either back to the confirmation or on to
 * a new one. Handlers are attached in OnAppearing and detached in OnDisappearing, so they are live
 * only while the page is shown. Each appearing also tries to preselect a pharmacy. A chosen
 * pharmacy reaches the view model through UpdatePharmacy, either from that lookup or from the
 * pharmacy search page's command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common;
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
    /// Quick refill, step 2 of 3: the pharmacy to pick up at and when.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefillPickup : ContentProgressPageBase
    {
        readonly RefillOrderViewModel _order;
        /// <summary>
        /// True when the page was opened from the confirmation; Next then pops back instead of
        /// pushing another confirmation.
        /// </summary>
        readonly bool _shouldReturnToConfirmation;
        /// <summary>
        /// Kept to pick the page title and to pass on to RefillConfirmation.
        /// </summary>
        readonly RefillFlow _refillFlow;
        readonly RefillPickupViewModel _vm;

        public RefillPickup(RefillOrderViewModel order, bool shouldReturnToConfirmation, RefillFlow refillFlow = RefillFlow.Refill)
            : base(Translator.GetText("GEN_BTN_CONTINUE"), 3, 2, string.Empty, Translator.GetText("AP_HLP_QR_BTN_CONT"))
        {
            _order = order;
            _shouldReturnToConfirmation = shouldReturnToConfirmation;
            _refillFlow = refillFlow;
            // The list holds the timing choices in a fixed order: ASAP first, next day second.
            _vm = new RefillPickupViewModel(_order, new List<string>
            {
                Translator.GetText("QUICK_CHOOSE_LOCATION_ASAP_OPTION"),
                Translator.GetText("QUICK_CHOOSE_LOCATION_NEXT_DAY_OPTION")
            });
            // The binding context is set before the XAML is loaded, so the bindings
            // InitializeComponent creates find the view model at once.
            BindingContext = _vm;
            InitializeComponent();

            // The signed-in flow shows the refill menu title, as its confirmation does.
            if (_refillFlow != RefillFlow.Refill)
            {
                Title = Translator.GetText("MENU_LABEL_REFILL");
            }
        }

        /// <summary>
        /// Without a chosen pharmacy, the pharmacy the prescriptions were filled at is offered
        /// first.
        /// </summary>
        async void LoadPrescriptionPharmacy()
        {
            // Returns when a pharmacy is already chosen, so a choice made on the search page is
            // not replaced when this page reappears. It also returns when the order is null or has
            // no refills; the `!= true` test treats the null from `?.` as no refills.
            if (_vm.PickupPharmacy.Value != null || _order?.Refills?.Any() != true)
            {
                return;
            }

            // Details are fetched for the order's refills and the first one with IsNotCloseDoor
            // set is used. A null or empty result, or no such pharmacy, leaves the choice unset.
            var pharmacies = await _vm.RetrievePharmacyDetails(_order.Refills);
            var pharmacy = pharmacies?.FirstOrDefault(p => p.IsNotCloseDoor);
            if (pharmacy != null)
            {
                _vm.UpdatePharmacy(pharmacy);
            }
        }

        /// <summary>
        /// Opens the pharmacy search in refill mode. Its button command sets the picked pharmacy on
        /// this page's view model. IncludedStoreNumbers holds the facility IDs of the order's
        /// refills: the HashSet drops duplicates such as two refills from one store, and no refills
        /// gives an empty set.
        /// </summary>
        async void ChoosePharmacy_Clicked(object sender, EventArgs e)
        {
            var viewModel = new PharmacyConfigViewModel
            {
                UseButton = true,
                ButtonText = Translator.GetText("QUICK_BTN_REFILL_HERE"),
                Command = new Command<Pharmacy>(pharmacy => _vm.UpdatePharmacy(pharmacy)),
                WithinRefillFlow = true,
                Referrer = this,
                IncludedStoreNumbers = new HashSet<string>(_order?.Refills?.Select(rx => rx.RxFacilityID) ?? Enumerable.Empty<string>())
            };

            await Navigation.PushAsyncSingle(new PharmacySearchView(viewModel));
        }

        async void Next_Clicked(object sender, EventArgs e)
        {
            // A failed validation stops here without navigating.
            if (!_vm.ValidatePickup())
            {
                return;
            }

            if (_shouldReturnToConfirmation)
            {
                await Navigation.PopAsync();
                return;
            }

            await Navigation.PushAsyncSingle(new RefillConfirmation(_order, _refillFlow));
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            // Forwards view model state changes to the base page's handler.
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _nextButton.Clicked += Next_Clicked;
            choosePharmacyButton.Clicked += ChoosePharmacy_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            // Not awaited (async void), so the page shows at once and the pharmacy appears when
            // the lookup finishes.
            LoadPrescriptionPharmacy();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the subscriptions in OnAppearing. Without this, every return to the page
            // would add another handler, and one click would navigate more than once.
            _nextButton.Clicked -= Next_Clicked;
            choosePharmacyButton.Clicked -= ChoosePharmacy_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
