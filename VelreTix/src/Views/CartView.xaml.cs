/*
 * Lists the cart's items through CartViewModel and checks out the chosen pharmacy's order. Each
 * appearance reloads the items and then sets the picker to the view model's selected pharmacy.
 * Checkout calls UpdateCart and takes one of two paths. A zero-dollar order goes straight to its
 * receipt. Any other order goes to CartConfirmView with the first store order's id and the
 * selected shopping center name.
 */
using System;
using System.Linq;
using VelreTix.Common.EventArgs;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The prescriptions ready to pay for at one pharmacy. Checking out a free order shows its
    /// receipt; an order with a cost goes on to payment.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartView : ViewBase
    {
        readonly CartViewModel _vm;

        public CartView()
        {
            _vm = new CartViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        void Pharmacy_Changed(object sender, EventArgs e)
        {
            // A null selection, or one that is not a Pharmacy, is ignored.
            if (pharmacyPicker.SelectedItem is Pharmacy pharmacy)
            {
                _vm.SelectPharmacy(pharmacy.PharmacySummary?.ShoppingCenterName);
            }
        }

        async void Checkout_Clicked(object sender, EventArgs e)
        {
            var result = await _vm.UpdateCart();
            // A null result ends the checkout here without any navigation.
            if (result == null)
            {
                return;
            }

            if (result.ZeroDollarOrder)
            {
                var order = result.Orders?.FirstOrDefault();
                // Only the first order of a free checkout is shown. With no order or no details,
                // the page stays.
                var details = order == null ? null : await new OrderHistoryViewModel().GetDetails(order.OrderId);
                if (details != null)
                {
                    await Navigation.PushAsyncSingle(new CartReceiptView(details));
                }

                return;
            }

            var storeOrder = result.Cart?.StoreOrderList?.FirstOrDefault();
            if (storeOrder != null)
            {
                await Navigation.PushAsyncSingle(new CartConfirmView(result.Cart, storeOrder.StoreOrderId, _vm.SelectedShoppingCenterName));
            }
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            pharmacyPicker.SelectedIndexChanged += Pharmacy_Changed;
            checkoutButton.Clicked += Checkout_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            await _vm.GetItems();
            // This is set after the await, so the selection matches the freshly loaded items.
            // Changing it can raise SelectedIndexChanged, attached above, which passes the
            // pharmacy back to the view model.
            pharmacyPicker.SelectedItem = _vm.SelectedPharmacy;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            pharmacyPicker.SelectedIndexChanged -= Pharmacy_Changed;
            checkoutButton.Clicked -= Checkout_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
