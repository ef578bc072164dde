/*
 * These tests combine phone runs and direct calls. The phone runs go through
 * AppStartTests.RunPhone, one process per test with all commands sent at once, and Screen then
 * cuts the full output into the part printed after a given command. The other tests call the app's
 * view models and services in this test process.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Splat;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Orders, the cart and payment, the app's shortcuts and the device stand-ins, used as a person
    /// uses them on the phone, and the rules they rest on.
    /// </summary>
    [Collection("Server")]
    public class OrdersCartDeviceJobTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// This is the common prefix of the phone tests: close the welcome popup, log in, and print
        /// the screen.
        /// </summary>
        private static readonly string[] LogIn =
        {
            "tap x_for_list_item", "tap Log in", "type Email = ana.lopez@example.com", "type Password = Refill#2024", "tap Log in", "show"
        };

        public OrdersCartDeviceJobTests(ServerFixture server)
        {
        }

        [Fact]
        public void Orders_ByDaysOrRange_Sorted_AndTheAppLinkOpensTheOrder()
        {
            // The end date is one day before the start date so that Search triggers the range
            // check.
            var output = AppStartTests.RunPhone(LogIn.Concat(new[]
            {
                "tap Orders", "pick Show orders from = Last 90 days", "pick Sort by = Lowest price",
                "pick Show orders from = Date range", "pick Start date = " + DateTime.Today.ToString("MM/dd/yyyy"),
                "pick End date = " + DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy"), "tap Search", "tap OK",
                "open https://app.pharmacy.example/en/order/12345/"
            }).ToArray());

            // Screen cuts the output at the next echoed command, so this is the orders list as
            // first shown, before any filter or sort is picked.
            Assert.DoesNotContain("$3.50", Screen(output, "tap Orders"));
            Assert.Contains("$9.10", Screen(output, "tap Orders"));
            var sorted = Screen(output, "pick Sort by");
            // With Lowest price, $3.50 has to be printed before $9.10 on the same screen.
            Assert.True(sorted.IndexOf("$3.50", StringComparison.Ordinal) < sorted.IndexOf("$9.10", StringComparison.Ordinal));
            Assert.Contains("The end date can't be before the start date.", Screen(output, "tap Search"));
            // Screen matches a prefix, so "open https" finds the app-link command without
            // repeating the URL.
            var order = Screen(output, "open https");
            Assert.Contains("(OrderHistoryDetailView)", order);
            Assert.Contains("CETIRIZINE", order);
            Assert.Contains("1111", order);
        }

        [Fact]
        public void Cart_ConfirmAndPay_IsDeclined_ThenRolledBack()
        {
            var output = AppStartTests.RunPhone(LogIn.Concat(new[]
            {
                "tap Rx", "tap Pay", "toggle ATORVASTATIN", "toggle ALBUTEROL", "tap Checkout", "back", "tap Checkout", "tap Add a card",
                "type Card number = 4111 1111 1111 1112", "type Expiry = 12/30", "tap Save card", "type Card number = 4111 1111 1111 1111",
                "tap Save card", "tap Pay", "tap OK", "tap Cancel"
            }).ToArray());

            // This is the cart total after both prescriptions are toggled.
            Assert.Contains("[label] $22.95", Screen(output, "toggle ALBUTEROL"));
            Assert.Contains("(CartConfirmView)", Screen(output, "tap Checkout"));
            // The second Checkout comes after "back", which shows that checkout can be opened
            // again.
            Assert.Contains("(CartConfirmView)", Screen(output, "tap Checkout", 2));
            // This is the first Save card, with the card number that the form rejects.
            Assert.Contains("Enter a valid card number", Screen(output, "tap Save card"));
            Assert.Contains("Visa ending in 1111", Screen(output, "tap Save card", 2));
            // The first "tap Pay" was on the Rx screen, so the second occurrence is the one on the
            // confirm screen.
            Assert.Contains("alert: Payment declined", Screen(output, "tap Pay", 2));
            Assert.Contains("(CartView)", Screen(output, "tap Cancel"));
        }

        [Fact]
        public void Shortcuts_OpenTheirScreens()
        {
            // There is no login prefix here: the shortcuts open their screens for a person who is
            // not logged in.
            var output = AppStartTests.RunPhone("open shortcut://actions/QuickRefill", "answer Manual", "back",
                "open shortcut://actions/Transfer", "back", "open shortcut://actions/Find");

            Assert.Contains("action sheet: Add a prescription", Screen(output, "open shortcut://actions/QuickRefill"));
            Assert.Contains("(RefillStart)", Screen(output, "answer Manual"));
            Assert.Contains("(TransferPatientInfo)", Screen(output, "open shortcut://actions/Transfer"));
            Assert.Contains("(PharmacySearchView)", Screen(output, "open shortcut://actions/Find"));
        }

        [Fact]
        public void Scanner_ReadsTheHandedInBarcode_AndNoSensorLeavesBiometricsOff()
        {
            // The "scan" command hands in the barcode that the scanner stub returns on its next
            // Scan.
            var output = AppStartTests.RunPhone("scan 23456780101001", "open shortcut://actions/QuickRefill", "answer Scan",
                "back", "tap x_for_list_item", "tap Log in", "toggle Enable fingerprint login");

            // The field shows the first seven digits of the barcode, a dash and the next four, and
            // the last three digits are left out.
            Assert.Contains("Prescription number = \"2345678-0101\"", Screen(output, "answer Scan"));
            Assert.Contains("Enable fingerprint login: off", Screen(output, "toggle Enable fingerprint login"));
        }

        [Fact]
        public void FilterTransactions_ShowsWhatThePayStatusCallsFor()
        {
            // The input order is REFUND, CAPTURE, AUTH, so the expected lists below show how each
            // status selects and orders the transactions.
            var transactions = new[] { TransactionType.REFUND, TransactionType.CAPTURE, TransactionType.AUTH }
                .Select(t => new PaymentTransactionModel { TransactionType = t }).ToList();

            Assert.Equal(new[] { TransactionType.AUTH }, OrderHistoryViewModel.FilterTransactions(PayStatus.Unpaid, transactions).Select(t => t.TransactionType));
            // Refunded gives AUTH before REFUND, which is not their input order.
            Assert.Equal(new[] { TransactionType.AUTH, TransactionType.REFUND }, OrderHistoryViewModel.FilterTransactions(PayStatus.Refunded, transactions).Select(t => t.TransactionType));
            Assert.Equal(new[] { TransactionType.REFUND, TransactionType.CAPTURE }, OrderHistoryViewModel.FilterTransactions(PayStatus.RefundInProcess, transactions).Select(t => t.TransactionType));
            // Paid keeps all three transactions.
            Assert.Equal(3, OrderHistoryViewModel.FilterTransactions(PayStatus.Paid, transactions).Count);
        }

        [Fact]
        public async Task StoreReview_WaitsForTheFeature_ThreeLaunches_AndAQuarterHour()
        {
            // The store is resolved through Splat in this test process, not on the phone, so the
            // keys are reset first to undo any state saved by other tests.
            var store = Locator.Current.GetService<IPropertyStoreService>();
            store.Save("LaunchCount", 0);
            store.Save("FirstLaunchDate", 0);
            store.Save("IsRateFeatureEnabled", false);
            store.Save("IsReviewShownOrDenied", false);
            var review = new StoreReviewSettingsService();
            for (int i = 0; i < 3; i++)
            {
                // Three calls stand for three launches, and each one raises LaunchCount by one.
                review.SetupStoreSettings();
            }

            Assert.Equal(3, store.GetInt("LaunchCount"));
            Assert.False(await review.IsReviewCanBeDisplayed());
            store.Save("IsRateFeatureEnabled", true);
            Assert.False(await review.IsReviewCanBeDisplayed());
            // FirstLaunchDate is saved as int Unix seconds. Twenty minutes ago is past the quarter
            // hour, so this is the only change that lets the review show.
            store.Save("FirstLaunchDate", (int)DateTime.UtcNow.AddMinutes(-20).Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            Assert.True(await review.IsReviewCanBeDisplayed());
        }

        /// <summary>
        /// The screen the phone printed after the given occurrence of a command (one that starts so).
        /// </summary>
        private static string Screen(string output, string command, int occurrence = 1)
        {
            // The search starts at -1 so the first IndexOf begins at 0, and each later search
            // starts one character past the previous match. If the command is missing, the assert
            // message prints the whole output.
            var start = -1;
            for (int i = 0; i < occurrence; i++)
            {
                start = output.IndexOf("> " + command, start + 1, StringComparison.Ordinal);
                Assert.True(start >= 0, "no \"" + command + "\" in:\n" + output);
            }

            // The screen ends where the next echoed command begins, or at the end of the output
            // after the last command.
            var end = output.IndexOf("\n> ", start + 1, StringComparison.Ordinal);
            return end < 0 ? output.Substring(start) : output.Substring(start, end - start);
        }
    }
}
