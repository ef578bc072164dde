/*
 * Pays a real cart end to end. The test logs in, puts every catalog item in the cart and finalizes
 * it on the server, then drives CartConfirmViewModel through session, card and submit.
 * TokenListener must exist before Login so it catches the token message and configures the payment
 * facade. PaymentStandIn's static fields choose the card that AddCard yields and whether payments
 * go through; the test sets them and restores the payment flag.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using POPS.Xam;
using Splat;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// The cart's pay path: the payment facade configured as App does, a cart finalized on the server
    /// stand-in, and CartConfirmViewModel paying it with a card added through the facade.
    /// </summary>
    [Collection("Server")]
    public class PaymentTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Takes the fixture only so that the server and the service registrations exist.
        /// </summary>
        public PaymentTests(ServerFixture server)
        {
        }

        [Fact]
        public async Task SubmitOrder_IsUnpaid_UntilTheBillingServiceTakesPayments()
        {
            var listener = new TokenListener();
            await Locator.Current.GetService<IUserService>().Login("ana.lopez@example.com", "Refill#2024");
            Assert.False(string.IsNullOrEmpty(listener.Token));

            // As the cart screen does: every payable item into the cart, then finalize it.
            var orderService = Locator.Current.GetService<IOrderService>();
            var catalog = await orderService.GetItemCatalog();
            // Each catalog item's locator is copied with Selected set, so the cart holds every
            // item.
            var cart = await orderService.UpdateCart(catalog.Model.ItemList.Select(i => new ItemLocatorModel
            {
                FillNum = i.ItemLocator.FillNum,
                FillType = i.ItemLocator.FillType,
                PartialFillNum = i.ItemLocator.PartialFillNum,
                PrescriptionNum = i.ItemLocator.PrescriptionNum,
                Selected = true,
                StoreNum = i.ItemLocator.StoreNum
            }).ToList());
            // The finalize request names the payment session that UpdateCart returned.
            var finalized = await orderService.FinalizeCart(new FinalizeRequestModel { Channel = Channel.Mobile, Language = Language.English, SessionId = cart.Model.PaymentSessionId });
            Assert.Equal(VelreTixStatus.Success, finalized.ResponseStatus);
            // A zero-dollar order would need no payment, so the cart must cost something.
            Assert.False(finalized.Model.ZeroDollarOrder);

            var vm = new CartConfirmViewModel(finalized.Model.Cart, finalized.Model.Cart.StoreOrderList.Single().StoreOrderId, "Lakeland Square Pharmacy");
            Assert.Equal(22.95, vm.TotalCost, 2);
            vm.CreateSession();
            Assert.Equal(ViewModelState.Complete, vm.State);
            PaymentStandIn.NextCard = new MetaCardData { LastFour = "4242", Brand = CardBrandType.Visa, Description = "Visa" };
            vm.AddCard();
            Assert.Equal("4242", vm.SelectedCard.LastFour);
            Assert.True(vm.IsValid);

            // While payments are not accepted, the submit still completes but answers Failure with
            // no order.
            var unpaid = await Submit(vm);
            Assert.Equal(AuthStatus.Failure, unpaid.Status);
            Assert.Null(unpaid.Order);

            // The flag is static, so finally turns it off even when an assertion fails.
            PaymentStandIn.AcceptPayments = true;
            try
            {
                var paid = await Submit(vm);
                Assert.Equal(AuthStatus.Success, paid.Status);
                Assert.Equal(PayStatus.PAID, paid.Order.PayStatus);
                Assert.Equal(2, paid.Order.OrderItems.Count);
            }
            finally
            {
                PaymentStandIn.AcceptPayments = false;
            }

            // Keeps the listener reachable until here, because the facade was configured with it
            // and asks it for tokens during the submits.
            GC.KeepAlive(listener);
        }

        /// <summary>
        /// Submits the order and waits for the view model to finish: the answer comes first, Complete last.
        /// </summary>
        private static async Task<(AuthStatus Status, OrderModel Order)> Submit(CartConfirmViewModel vm)
        {
            // The callback and the state change arrive separately. Any state other than InProgress
            // ends the first wait, the state must then be Complete, and the answer must arrive
            // within one second. TrySetResult ignores repeated calls, and a signal that never
            // comes surfaces as a TimeoutException.
            var answer = new TaskCompletionSource<(AuthStatus, OrderModel)>();
            var complete = new TaskCompletionSource<bool>();
            EventHandler<ViewModelStateChangedEventArgs> onStateChanged = (s, e) =>
            {
                if (e.NewValue != ViewModelState.InProgress)
                    complete.TrySetResult(true);
            };
            vm.OnStateChanged += onStateChanged;
            vm.SubmitOrder((status, order) => answer.TrySetResult((status, order)));
            await complete.Task.WaitAsync(TimeSpan.FromSeconds(30));
            // Unsubscribed so that later submits on the same view model do not reach this handler.
            vm.OnStateChanged -= onStateChanged;
            Assert.Equal(ViewModelState.Complete, vm.State);
            return await answer.Task.WaitAsync(TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// The app's part of the payment sign-in, as App.SetTokenListener and OnTokenRequest do it.
        /// </summary>
        private class TokenListener : IAuthenticationListener
        {
            public string Token { get; private set; }

            public TokenListener()
            {
                // The subscription matches the sender type and message name that IUserService
                // publishes. Each new token reconfigures the facade with this listener and the
                // POPS_LC setting.
                MessagingCenter.Subscribe<IUserService, string>(this, "UPDATE_TOKEN", (sender, token) =>
                {
                    Token = token;
                    MitavelOnlinePayments.Configure(this, false, Locator.Current.GetService<ISettings>().POPS_LC);
                });
            }

            public void OnTokenRequest(AuthenticationCallback callback)
            {
                // Hands the facade the latest token, which is null until a login has published
                // one.
                callback(Token);
            }
        }
    }
}
