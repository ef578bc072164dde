/*
 * Pays for a cart that is already checked out, through a CartConfirmViewModel built from the cart,
 * order id and pharmacy name. Each time the page appears, it wires up the buttons, the cancel
 * toolbar item and the view model events, redraws the payment method and calls CreateSession. All
 * of these handlers are unwired again on disappearing. A successful payment fetches the order's
 * details and pushes the receipt page.
 */
using System;
using System.ComponentModel;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DataTemplates;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Payment of a checked-out cart with a saved or new card. A paid order shows its receipt;
    /// cancelling rolls the checkout back.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartConfirmView : ViewBase
    {
        readonly CartConfirmViewModel _vm;
        readonly ToolbarItem _cancel;

        public CartConfirmView(CartModel cart, long orderId, string pharmacyName)
        {
            _vm = new CartConfirmViewModel(cart, orderId, pharmacyName);
            BindingContext = _vm;
            InitializeComponent();

            _cancel = new ToolbarItem { Text = Translator.GetText("GEN_BTN_CANCEL") };
            AutomationProperties.SetName(_cancel, "button");
            ToolbarItems.Add(_cancel);
        }

        /// <summary>
        /// The chosen card, which a tap changes, or the note that there is none.
        /// </summary>
        void ShowPaymentMethod()
        {
            // The two templates differ in type, so one branch is cast to DataTemplate to give the
            // conditional a common type. The view is rebuilt on each HasPaymentMethod change.
            var template = _vm.HasPaymentMethod ? (DataTemplate)new PaymentMethodWithCardsTemplate() : new PaymentMethodWithoutCardsTemplate();
            paymentMethod.Content = (View)template.CreateContent();
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CartConfirmViewModel.HasPaymentMethod))
            {
                ShowPaymentMethod();
            }
        }

        void AddCard_Clicked(object sender, EventArgs e)
        {
            _vm.AddCard();
        }

        void Pay_Clicked(object sender, EventArgs e)
        {
            // SubmitOrder reports through a callback, and the callback's work is put on the main
            // thread because it shows alerts and pushes pages.
            _vm.SubmitOrder((status, order) => Device.BeginInvokeOnMainThread(async () =>
            {
                // A missing order or any status other than Success is shown as declined, and the
                // user stays on this page to try again.
                if (order == null || status != AuthStatus.Success)
                {
                    await DisplayAlert(Translator.GetText("CART_DECLINED_TITLE"), Translator.GetText("CART_DECLINED_TEXT"), Translator.GetText("CART_DECLINED_BTN"));
                    return;
                }

                var details = await new OrderHistoryViewModel().GetDetails(order.OrderId);
                // When the details cannot be fetched, nothing is pushed and the page stays as it
                // is.
                if (details != null)
                {
                    await Navigation.PushAsyncSingle(new CartReceiptView(details));
                }
            }));
        }

        async void Cancel_Clicked(object sender, EventArgs e)
        {
            // Rollback is awaited first, so the checkout is undone before this page is popped.
            await _vm.Rollback();
            await Navigation.PopAsync();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            addCardButton.Clicked += AddCard_Clicked;
            payButton.Clicked += Pay_Clicked;
            _cancel.Clicked += Cancel_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            _vm.PropertyChanged += ViewModel_PropertyChanged;
            ShowPaymentMethod();
            _vm.CreateSession();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            addCardButton.Clicked -= AddCard_Clicked;
            payButton.Clicked -= Pay_Clicked;
            _cancel.Clicked -= Cancel_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
            _vm.PropertyChanged -= ViewModel_PropertyChanged;
        }
    }
}
