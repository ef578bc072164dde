/*
 * Runs the quick refill, the signed-in refill and the pharmacy search as phone scripts and reads
 * the transcript with After and Between. It then checks the pickup and manual-addition rules on
 * view models built directly. The quick refill runs without logging in, while the other scripts
 * put LogIn first. After takes the last screen printed for a command, and Between narrows text to
 * the stretch between two markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.ViewModels;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// The quick refill, the signed-in refill and the pharmacy search as a user runs them: the app on
    /// the phone stand-in against the server stand-in (AppStartTests.RunPhone), then the rules they rest on.
    /// </summary>
    [Collection("Server")]
    public class RefillAndPharmacyJobTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Skips the start screen with Continue, then logs in.
        /// </summary>
        private static readonly string[] LogIn =
        {
            "tap Continue", "tap Log in", "type Email = ana.lopez@example.com", "type Password = Refill#2024", "tap Log in"
        };

        public RefillAndPharmacyJobTests(ServerFixture server)
        {
        }

        [Fact]
        public void QuickRefill_RefusesABadNumber_ThenRefillsAndNamesTheUnknownOne()
        {
            // The scan command comes before the Scan action that reads it. A non-label barcode is
            // refused, and a short number with a last name brings the format hint. Then two
            // well-formed numbers are sent, and the second is unknown to the server.
            var output = AppStartTests.RunPhone("scan 98765", "tap Continue", "tap Quick", "answer Scan", "tap OK",
                "type Prescription number = 12345", "type Last name = Carter", "tap Continue",
                "type Prescription number = 8901234-0103", "tap Add another", "type Prescription number #2 = 9999999-0103",
                "tap Continue", "tap Continue", "tap Confirm");

            Assert.Contains("This barcode is not a prescription label.", After(output, "> answer Scan"));
            // The format hint is looked for only between entering the last name and the next
            // number.
            Assert.Contains("like 1234567-0101", Between(output, "> type Last name = Carter", "> type Prescription number = 8901234"));
            var complete = After(output, "> tap Confirm");
            Assert.Contains("(RefillComplete)", complete);
            // Each status is looked for in the stretch that ends at a number: the request message
            // before the first number, and the refusal between the first and the second.
            Assert.Contains("Refill requested", Between(complete, "Your refill request was sent.", "8901234-0103"));
            Assert.Contains("No prescription has this number and last name.", Between(complete, "8901234-0103", "9999999-0103"));
        }

        [Fact]
        public void SignedInRefill_RefillsTheChosenAndRefusesAPrescriptionAddedTwice()
        {
            // A listed prescription is toggled, then the scanned barcode fills in the same number,
            // so Add another refuses it as a duplicate.
            var output = AppStartTests.RunPhone(LogIn.Concat(new[]
            {
                "tap Rx", "tap Refill", "toggle 1234567-0101",
                "scan 12345670101001", "tap Scan", "type Last name = Lopez", "tap Add another", "tap OK",
                "tap Continue", "tap Continue", "tap Confirm"
            }).ToArray());

            // The fourteen-digit barcode must fill the field as the seven-digit number, a dash and
            // four more digits.
            Assert.Contains("Prescription number = \"1234567-0101\"", After(output, "> tap Scan"));
            Assert.Contains("This prescription is already in the list.", After(output, "> tap Add another"));
            var complete = After(output, "> tap Confirm");
            Assert.Contains("Refill requested", complete);
            Assert.Contains("1234567-0101", complete);
        }

        [Fact]
        public void FindPharmacy_SortsByDistance_ShowsHours_AndKeepsTheFavoriteMark()
        {
            var output = AppStartTests.RunPhone(LogIn.Concat(new[]
            {
                "location 28.05 -81.95", "open shortcut://actions/Find", "tap Westshore Pharmacy", "back",
                "tap Remove favorite", "tap Favorite #5", "back", "open shortcut://actions/Find"
            }).ToArray());

            // After takes the last opening of the search, so this list reflects the favorite
            // changes.
            var list = After(output, "> open shortcut://actions/Find");
            var names = new[] { "Lakeland Square", "South Florida Avenue", "Winter Haven", "Westshore", "Lake Eola" };
            // Sorting the names by their position in the list must give back the same order, so
            // the list shows them in exactly this order.
            Assert.Equal(names.OrderBy(n => list.IndexOf(n, StringComparison.Ordinal)), names);
            // This week's hours: today's row is labelled Today, the other days by their short name.
            var details = After(output, "> tap Westshore Pharmacy");
            Assert.Contains("Today: ", details);
            // On a Monday the Monday row is labelled Today, so Tue is checked instead.
            Assert.Contains(DateTime.Today.DayOfWeek == DayOfWeek.Monday ? "Tue: " : "Mon: ", details);
            // Each favorite button is looked for only in the stretch from one name to the next.
            Assert.Contains("[button] Favorite", Between(list, "Lakeland Square", "South Florida Avenue"));
            Assert.Contains("[button] Remove favorite", Between(list, "Westshore", "Lake Eola"));
        }

        [Fact]
        public void Pickup_StoresTheChosenDayAsTheServersOption_AndShowsItAgain()
        {
            // With no time chosen the index is 0, which must set option 5 and copy the pharmacy's
            // facility ID into the order.
            var order = new RefillOrderViewModel { Pharmacy = new Pharmacy { PharmacySummary = new PharmacySummary { FacilityID = "0102" } } };
            var vm = new RefillPickupViewModel(order, new List<string> { "As soon as possible", "Tomorrow" });

            Assert.True(vm.ValidatePickup());
            Assert.Equal(5, order.PromisedDateTimeOption);
            Assert.Equal("0102", order.PickupPharmacyFacilityID);

            // Index 3 must set option 2 and store that time, and a new view model built from the
            // same order must select index 3 again.
            vm.PickupTimeIndex.Value = 3;
            Assert.True(vm.ValidatePickup());
            Assert.Equal(2, order.PromisedDateTimeOption);
            Assert.Equal(vm.AvailablePickupTimes[3], order.PromisedDateTime);
            Assert.Equal(3, new RefillPickupViewModel(order).PickupTimeIndex.Value);
        }

        [Fact]
        public void ManualAddition_ReplacesAnUnchosenListedPrescription_OnlyForItsPatient()
        {
            // A manual addition matches a listed item by number and store, and the patient's last
            // name must also match, ignoring case. Otherwise the addition is refused and the list
            // stays as it was.
            var listed = new AuthenticatedRefillSummaryViewModel { RxNumber = "3456789", StoreNumber = "0102", PatientLastName = "LOPEZ", MedicationName = "METFORMIN", IsRefillable = true };
            var vm = new AuthenticatedRefillStartViewModel(new RefillOrderViewModel(), new[] { listed });

            vm.AddManualItem(new RxSummaryViewModel { RxNumber = "3456789", StoreNumber = "0102", PatientLastName = "Carter" });
            Assert.Equal(ViewModelError.PrescriptionNumberInvalid, vm.Error);
            Assert.Single(vm.Items);

            vm.AddManualItem(new RxSummaryViewModel { RxNumber = "3456789", StoreNumber = "0102", PatientLastName = "lopez" });
            // The match replaces the listed item rather than adding a second one, keeps its
            // medication name and marks it as manual and chosen.
            var item = Assert.Single(vm.Items);
            Assert.True(item.IsManual && item.IsSelected);
            Assert.Equal("METFORMIN", item.MedicationName);
        }

        /// <summary>
        /// The screen printed after the last command that starts with the given text.
        /// </summary>
        private static string After(string output, string command)
        {
            // LastIndexOf picks the final run of a command, and the given text may be just the
            // start of that line. The screen ends before the next prompt, or at the end of the
            // output.
            var start = output.LastIndexOf(command, StringComparison.Ordinal);
            Assert.True(start >= 0, command + " was not run");
            var end = output.IndexOf("\n> ", start + command.Length, StringComparison.Ordinal);
            return end < 0 ? output.Substring(start) : output.Substring(start, end - start);
        }

        private static string Between(string text, string from, string to)
        {
            // Starts at the first occurrence of from and ends just before the first occurrence of
            // to after it, so to is excluded. The assertion fails if either marker is missing or
            // they are out of order.
            var start = text.IndexOf(from, StringComparison.Ordinal);
            var end = text.IndexOf(to, start + 1, StringComparison.Ordinal);
            Assert.True(start >= 0 && end > start, from + " is not before " + to);
            return text.Substring(start, end - start);
        }
    }
}
