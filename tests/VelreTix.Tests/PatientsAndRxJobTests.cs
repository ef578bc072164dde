/*
 * Drives the app through scripted user commands with AppStartTests.RunPhone and checks the printed
 * screens, then checks two view model rules directly. Each phone run returns one transcript, and
 * Screen cuts out what was printed after a given command. The fixture's Output queue collects what
 * the server process prints, and the tests read sent emails and SMS PINs from it. Both direct
 * tests first log in through the located IUserService, because the view models they build call the
 * server as that user.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Splat;
using VelreTix.Common.Enums;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Prescriptions, patients and sharing, contact preferences and the mobile phone, run on the
    /// phone stand-in against the server stand-in as a user runs them; then the rules they rest on.
    /// </summary>
    [Collection("Server")]
    public class PatientsAndRxJobTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Each run starts signed out, so every phone script puts one of these login sequences in
        /// front of its own commands.
        /// </summary>
        private static readonly string[] LogInAna = LogIn("ana.lopez@example.com", "Refill#2024");
        private static readonly string[] LogInBen = LogIn("ben.carter@example.com", "Pills&Co55");

        /// <summary>
        /// Kept only for its Output queue, which keeps growing for as long as this class runs, so
        /// every lookup filters by recipient.
        /// </summary>
        private readonly ServerFixture _server;

        public PatientsAndRxJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void Prescriptions_GroupedByStatusAndPharmacy_DetailsWithHistory_HideAndShowHidden()
        {
            var output = AppStartTests.RunPhone(LogInAna.Concat(new[]
            {
                "tap Rx", "tap LISINOPRIL", "tap Hide this prescription", "back", "tap Show hidden prescriptions"
            }).ToArray());

            // The list prints a status label, then a pharmacy label, then the prescriptions under
            // them, so matching an exact run of lines proves the grouping.
            var list = Screen(output, "tap Rx");
            Assert.Contains("[label] Ready for pickup\n[label] Lakeland Square Pharmacy\n[label] ATORVASTATIN", list);
            Assert.Contains("[label] Due for refill\n[label] LISINOPRIL", list);
            var details = Screen(output, "tap LISINOPRIL");
            Assert.Contains("Take 1 tablet by mouth once daily", details);
            Assert.Contains("MARIA CHEN MD", details);
            // The regex escapes the brackets and the dot so they match literally, and exactly two
            // such labels must appear.
            Assert.Equal(2, Regex.Matches(details, @"\[label\] 4\.00").Count);
            // Hiding turns the button into its opposite, and back then shows the prescription only
            // as a count.
            Assert.Contains("[button] Show this prescription", Screen(output, "tap Hide this prescription"));
            var back = Screen(output, "back");
            Assert.DoesNotContain("LISINOPRIL", back);
            Assert.Contains("Hidden prescriptions: 1", back);
            Assert.Contains("[label] Hidden\n[label] LISINOPRIL", Screen(output, "tap Show hidden prescriptions"));
        }

        [Fact]
        public void Patients_AcceptAddByRx_ShareAndCancel_ThenTheInviterRevokes()
        {
            var ana = AppStartTests.RunPhone(LogInAna.Concat(new[]
            {
                "tap Patients", "tap Accept",
                "tap MATEO LOPEZ", "answer Share", "type First name = Lee", "type Last name = Park", "type Email = lee.park@example.com", "tap Send invitation", "answer OK",
                "tap Shared Profiles", "tap Lee Park", "answer Cancel invitation", "back",
                "tap Add Patient", "type Prescription = 1111111-0101", "toggle I am", "tap Add Patient",
                "tap OK", "type Prescription = 2468024-0103", "tap Add Patient"
            }).ToArray());
            var ben = AppStartTests.RunPhone(LogInBen.Concat(new[] { "tap Patients", "tap Shared Profiles", "tap Ana Lopez", "answer Stop sharing" }).ToArray());

            Assert.Contains("shared_prescription_list_item_icon\n    [label] REX CARTER", Screen(ana, "tap Accept"));
            Assert.Contains("We sent the invitation by email.", Screen(ana, "tap Send invitation"));
            Assert.Contains("[label] Lee Park Pending", Screen(ana, "tap Shared Profiles"));
            Assert.Contains("You have not shared any patient.", Screen(ana, "answer Cancel invitation"));
            // With two commands, Screen takes the tap Add Patient that follows the toggle, not the
            // earlier tap that opened the form. The next assertion reaches the third tap the same
            // way.
            Assert.Contains("No prescription has this number.", Screen(ana, "toggle I am", "tap Add Patient"));
            Assert.Contains("DANA PRICE", Screen(ana, "type Prescription = 2468024-0103", "tap Add Patient"));
            Assert.Contains("[label] Ana Lopez Accepted", Screen(ben, "tap Shared Profiles"));
            Assert.Contains("You have not shared any patient.", Screen(ben, "answer Stop sharing"));
            // Server output lines can be null, so each line is compared with true rather than read
            // directly.
            Assert.Contains(_server.Output, line => line?.Contains("[email] to lee.park@example.com") == true);
        }

        [Fact]
        public void ContactPreferences_ChangedForOnePatient_AreSavedAndReadBack()
        {
            var output = AppStartTests.RunPhone(LogInAna.Concat(new[]
            {
                "tap Settings", "tap Communication Preference", "toggle Text MATEO LOPEZ about refills", "toggle Email ANA LOPEZ when ready",
                "tap Save", "tap Communication Preference"
            }).ToArray());

            // Communication Preference opens twice, and starting from Save picks the second
            // opening, which reads back the saved values.
            var reread = Screen(output, "tap Save", "tap Communication Preference");
            Assert.Contains("[checkbox] Text MATEO LOPEZ about refills: checked", reread);
            Assert.Contains("[checkbox] Email ANA LOPEZ when ready for pick up: unchecked", reread);
            // This box was not toggled and must still read checked, which shows that only the
            // toggled entries changed.
            Assert.Contains("[checkbox] Email MATEO LOPEZ when ready for pick up: checked", reread);
        }

        [Fact]
        public void MobilePhone_AddWrongPinResend_ThenConfirmRemoveAndCancel()
        {
            var first = AppStartTests.RunPhone(LogInBen.Concat(new[]
            {
                "tap Settings", "tap Mobile Phone", "type Mobile phone number = 8635550123", "tap Submit", "type PIN = 111111", "tap Confirm", "tap OK", "tap Send the PIN again"
            }).ToArray());
            // Each SMS to this number ends with the PIN as its last space-separated word. The
            // submit and the resend make two entries, and the resent PIN is the last one.
            var pin = _server.Output.Where(line => line?.StartsWith("[sms] to 8635550123") == true).Select(line => line.Split(' ').Last()).ToList();
            var second = AppStartTests.RunPhone(LogInBen.Concat(new[]
            {
                "tap Settings", "tap Mobile Phone", "type PIN = " + pin.Last(), "tap Confirm",
                "tap Mobile Phone", "answer Remove", "tap Mobile Phone", "type Mobile phone number = 8635550124", "tap Submit", "tap Cancel this phone"
            }).ToArray());

            Assert.Contains("This PIN is wrong or expired.", Screen(first, "tap Confirm"));
            Assert.Equal(2, pin.Count);
            // After confirmation the ten digits show grouped, with the area code in parentheses.
            Assert.Contains("[label] (863) 555-0123", Screen(second, "tap Confirm"));
            Assert.DoesNotContain("(863) 555-0123", Screen(second, "answer Remove"));
            Assert.Contains("== Account (SettingsView)", Screen(second, "tap Cancel this phone"));
            Assert.DoesNotContain("(863) 555-0124", Screen(second, "tap Cancel this phone"));
        }

        [Fact]
        public async Task HidingTheLastShownPrescription_IsRefused()
        {
            await Locator.Current.GetService<IUserService>().Login("cleo.nguyen@example.com", "Verify!77");
            // Archive is refused with LastRx because this is the only prescription the signed-in
            // user still shows, so it stays visible.
            var rx = new RxSummaryViewModel { RxNumber = "1357913", StoreNumber = "0102", PatientNumber = 1004 };

            await rx.Archive();

            Assert.Equal(ViewModelError.LastRx, rx.Error);
            Assert.False(rx.IsHidden);
        }

        [Fact]
        public async Task ThreeWrongPins_LockThePhoneConfirmation()
        {
            await Locator.Current.GetService<IUserService>().Login("cleo.nguyen@example.com", "Verify!77");
            var add = new PhoneAddViewModel();
            add.PhoneNumber.Value = "8635550177";
            await add.AddPendingPhone();
            var confirm = new PhoneConfirmViewModel();
            // The real PIN comes from the newest SMS to this number, and the test enters a value
            // guaranteed to differ from it.
            var pin = _server.Output.Last(line => line?.StartsWith("[sms] to 8635550177") == true).Split(' ').Last();
            confirm.Pin.Value = pin == "111111" ? "222222" : "111111";

            var errors = new ViewModelError[3];
            // Each attempt's error is kept: the first two report an expired confirmation, and the
            // third locks the user.
            for (var i = 0; i < 3; i++)
            {
                await confirm.ConfirmPhone();
                errors[i] = confirm.Error;
            }

            Assert.Equal(ViewModelState.Completed, add.State);
            Assert.Equal(new[] { ViewModelError.ErrorPhoneConfirmationExpired, ViewModelError.ErrorPhoneConfirmationExpired, ViewModelError.UserLocked }, errors);
        }

        private static string[] LogIn(string email, string password) =>
            new[] { "tap x_for_list_item", "tap Log in", "type Email = " + email, "type Password = " + password, "tap Log in" };

        /// <summary>The screen printed after the commands given, run one after the other.</summary>
        private static string Screen(string output, params string[] commands)
        {
            var text = output.Replace("\r", "");
            var at = text.IndexOf("> " + commands[0] + "\n", StringComparison.Ordinal);
            foreach (var command in commands.Skip(1))
            {
                at = text.IndexOf("> " + command + "\n", at + 1, StringComparison.Ordinal);
            }

            Assert.True(at >= 0, "not run: " + string.Join(", ", commands));
            var end = text.IndexOf("\n> ", at + 1, StringComparison.Ordinal);
            return end < 0 ? text.Substring(at) : text.Substring(at, end - at);
        }
    }
}
