/*
 * These tests run account tasks end to end. PhoneSession starts the phone host as a separate
 * process and feeds it text commands. It returns what the phone printed from the last command's
 * echo on, and the asserts match screen headers and widget lines in that text. PINs and
 * verification links are scraped from the server fixture's printed output. The two tests that
 * check persistence run two sessions on the same phone folder, one after the other, so the second
 * start reads what the first one saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Logging in and out, signing up and the settings, run on the phone (stubs/AndroidHost) against
    /// the server stand-in the way a person runs them.
    /// </summary>
    [Collection("Server")]
    public class AccountJobTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture _server;

        public AccountJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void LogIn_AfterAWrongPassword_KeepsMeLoggedInOnTheNextStart()
        {
            // Both sessions below use this folder, so the second process finds the login state the
            // first one stored.
            var phoneDir = PhoneSession.NewPhoneDir();
            using (var phone = new PhoneSession(phoneDir))
            {
                // The welcome popup's log in, over the home screen; capitals in the email are accepted,
                // only the password is wrong.
                var wrong = phone.Run("tap Log in", "type Email = Ana.Lopez@example.com", "type Password = Refill#2025", "tap Log in");
                Assert.Contains("Incorrect email or password.", wrong);

                // This goes back to the login form after the error alert and retypes only the
                // password, because the email is still in its field.
                var home = phone.Run("tap OK", "type Password = Refill#2024", "tap Stay logged in", "tap OK", "tap Log in");
                Assert.Contains("== Home (HomeView) ==", home);
                Assert.Contains("[label] Settings", home);
            }

            // This is a fresh process on the same folder. Seeing Settings and no Log in button
            // proves the login was restored from storage, not kept in memory.
            using (var phone = new PhoneSession(phoneDir))
            {
                var start = phone.Run("show");
                Assert.Contains("[label] Settings", start);
                Assert.DoesNotContain("[button] Log in", start);
            }
        }

        [Fact]
        public void LogIn_WithAnUnverifiedEmail_AsksToConfirmItFirst()
        {
            using var phone = new PhoneSession(PhoneSession.NewPhoneDir());

            var confirm = phone.Run("tap Continue", "tap Log in", "type Email = cleo.nguyen@example.com", "type Password = Verify!77", "tap Log in", "tap Continue");
            Assert.Contains("== Confirm Email (EmailConfirmationView) ==", confirm);
            Assert.Contains("-- alert: Error --", confirm);

            // "answer OK" closes the error alert. Resend makes the server print a new verification
            // mail, whose link is opened next, so the following Continue can reach home.
            phone.Run("answer OK", "tap Resend");
            OpenLastVerificationLink();
            var home = phone.Run("tap Continue");
            Assert.Contains("[label] Settings", home);
        }

        [Fact]
        public void SignUp_ByRxNumber_FromThePinToTheContactPreferencesAndTheRxList()
        {
            using var phone = new PhoneSession(PhoneSession.NewPhoneDir());

            // Continue with an empty Rx number gives the validation message. The next run sends a
            // number the server does not know.
            var empty = phone.Run("tap Continue", "tap Sign up", "tap Enter Rx number", "tap Continue");
            Assert.Contains("Enter a prescription number.", empty);
            var unknown = phone.Run("type Rx number = 1111111-0101", "toggle I have read", "tap Continue");
            Assert.Contains("Rx number not found", unknown);

            var verify = phone.Run("tap OK", "type Rx number = 2468024-0103", "tap Continue", "tap Email", "tap Continue");
            Assert.Contains("[label] Email d***@example.com", verify);
            // The assert checks that this PIN is rejected, and the run after it enters the real
            // one.
            var wrongPin = phone.Run("type PIN = 100000", "tap Continue");
            Assert.Contains("The PIN you entered is not correct.", wrongPin);

            // Matches are taken in print order, and Last picks the newest PIN mail to this
            // address. If no mail matches, Last throws and the test fails.
            var pin = Regex.Matches(ServerOutput, @"to dana\.price@example\.com: your registration PIN is (\d{6})").Last().Groups[1].Value;
            // "Try again" closes the wrong-PIN alert and leaves the PIN field ready for the real
            // value.
            var account = phone.Run("tap Try again", "type PIN = " + pin, "tap Continue");
            Assert.Contains("[entry] Account Email Address = \"dana.price@example.com\"", account);

            var email = phone.Run("type Enter your EzRx Account Password = Dana#2024", "type Confirm Password = Dana#2024", "tap Sign up");
            Assert.Contains("== Confirm Email (RegistrationEmailConfirmationView) ==", email);
            OpenLastVerificationLink();
            var reminders = phone.Run("tap Continue");
            Assert.Contains("[entry] Mobile phone = \"(863) 555-0106\"", reminders);

            // Another mobile number than the patient's goes through the PIN texted to it.
            var pinEntry = phone.Run("type Mobile phone = 8635550177", "tap Continue");
            Assert.Contains("== Confirm Mobile Phone (PhoneConfirmView) ==", pinEntry);
            // This scrapes the same way as the registration PIN, but from the text sent to the new
            // mobile number.
            var phonePin = Regex.Matches(ServerOutput, @"to 8635550177: your confirmation PIN is (\d{6})").Last().Groups[1].Value;
            var prefs = phone.Run("type PIN = " + phonePin, "tap Confirm");
            Assert.Contains("== Communication Preferences (CommPrefsView) ==", prefs);
            Assert.Contains("[label] DANA PRICE", prefs);

            // The new account holds the patient of the Rx number it was made with.
            var rxs = phone.Run("tap Save", "tap Rx");
            Assert.Contains("[label] 2468024-0103", rxs);
            // Run returns only the screen after "tap Settings". The number there shows the
            // confirmed mobile in its formatted form.
            Assert.Contains("[label] (863) 555-0177", phone.Run("back", "tap Settings"));
        }

        [Fact]
        public void Settings_ShowTheVersion_AndLogOutEndsTheSavedLogIn()
        {
            // The folder is shared so the second session can show whether Log Out cleared the
            // stored login.
            var phoneDir = PhoneSession.NewPhoneDir();
            using (var phone = new PhoneSession(phoneDir))
            {
                var settings = phone.Run("tap Continue", "tap Log in", "type Email = ben.carter@example.com", "type Password = Pills&Co55", "tap Stay logged in", "tap OK", "tap Log in", "tap Settings");
                Assert.Contains("== Account (SettingsView) ==", settings);
                // This is the app's version and build number as the settings screen shows them.
                Assert.Contains("[label] 1.0 (1)", settings);

                var home = phone.Run("tap Log Out");
                Assert.Contains("[button] Log in", home);
            }

            // A restart on the same folder that shows Log in again means logging out removed the
            // saved login, not just the in-memory one.
            using (var phone = new PhoneSession(phoneDir))
            {
                Assert.Contains("[button] Log in", phone.Run("show"));
            }
        }

        /// <summary>
        /// The server's lines are joined with "\n" so the regexes below can search all of them at
        /// once.
        /// </summary>
        private string ServerOutput => string.Join("\n", _server.Output);

        /// <summary>
        /// Opens the link of the last verification email the server sent, as the person reading it does.
        /// </summary>
        private void OpenLastVerificationLink()
        {
            // The match runs to the first whitespace, so it takes the whole query string. Last
            // picks the newest mail. EnsureSuccessStatusCode throws on a non-2xx reply and fails
            // the test, and .Result blocks until the GET finishes.
            var link = Regex.Matches(ServerOutput, @"http://\S+/account/verify-email\?\S+").Last().Value;
            using var client = new HttpClient();
            client.GetAsync(link).Result.EnsureSuccessStatusCode();
        }
    }

    /// <summary>
    /// The phone in its own process, on a phone folder of its own (the server URL comes from the
    /// fixture), fed a few commands at a time.
    /// </summary>
    internal sealed class PhoneSession : IDisposable
    {
        private readonly Process _phone;
        /// <summary>
        /// This buffer is filled on the process's output event thread and read by Run, which is why
        /// every access locks it.
        /// </summary>
        private readonly StringBuilder _output = new StringBuilder();
        /// <summary>
        /// This is the total number of commands written over all Run calls. AnsweredAll compares it
        /// with the echoes counted over the whole output.
        /// </summary>
        private int _sent;

        public PhoneSession(string phoneDir)
        {
            // The tests run from tests/VelreTix.Tests/bin/<configuration>/<framework>/; the phone's build
            // sits at the same place under stubs/AndroidHost.
            var testDir = new DirectoryInfo(AppContext.BaseDirectory);
            // testDir is the framework folder, and five Parent steps climb framework,
            // configuration, bin, VelreTix.Tests and tests to the repository root. For example,
            // bin/Debug/net10.0 maps to stubs/AndroidHost/bin/Debug/net10.0.
            var hostDir = Path.Combine(testDir.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "AndroidHost", "bin", testDir.Parent.Name, testDir.Name);
            // The dotnet CLI sets DOTNET_HOST_PATH to the dotnet executable that runs the tests.
            // When it is missing, "dotnet" is looked up on the PATH.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                ArgumentList = { Path.Combine(hostDir, "AndroidHost.dll") },
                WorkingDirectory = phoneDir,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            };
            // The storage stubs read this variable, so the phone's preferences, secure storage and
            // accounts all live in this session's folder.
            start.Environment["VELRETIX_DATA_DIR"] = phoneDir;
            _phone = Process.Start(start);
            // Standard error is read and discarded so that its redirected pipe cannot fill up and
            // block the phone process.
            _phone.ErrorDataReceived += (s, e) => { };
            _phone.OutputDataReceived += (s, e) =>
            {
                lock (_output)
                {
                    _output.AppendLine(e.Data);
                }
            };
            _phone.BeginErrorReadLine();
            _phone.BeginOutputReadLine();
        }

        public static string NewPhoneDir()
        {
            // The "N" format gives 32 hex digits with no dashes, so each phone gets an empty
            // folder of its own.
            var phoneDir = Path.Combine(TestDataDir.Use(), "phone-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(phoneDir);
            return phoneDir;
        }

        /// <summary>
        /// Sends the commands and gives what the phone printed from the last one's echo on, once it has
        /// answered them all and printed nothing for three seconds.
        /// </summary>
        public string Run(params string[] commands)
        {
            foreach (var command in commands)
            {
                _phone.StandardInput.WriteLine(command);
            }

            _phone.StandardInput.Flush();
            _sent += commands.Length;
            // The time allowed grows with the batch: 5 commands get 30 + 50 = 80 seconds. When the
            // deadline passes, the loop just ends and the checks below run on whatever was
            // printed.
            var deadline = DateTime.UtcNow.AddSeconds(30 + 10 * commands.Length);
            var seen = Output;
            var changed = DateTime.UtcNow;
            while (DateTime.UtcNow < deadline)
            {
                // Output is polled every 250 ms, and any change restarts the quiet period.
                Thread.Sleep(250);
                var now = Output;
                if (now != seen)
                {
                    seen = now;
                    changed = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - changed > TimeSpan.FromSeconds(3) && AnsweredAll(now))
                {
                    // Stopping requires three quiet seconds plus every command echoed and a screen
                    // header after the last echo. Silence alone could stop before a slow reply
                    // arrives.
                    break;
                }
            }

            // This checks the whole output, so an app failure printed during an earlier Run also
            // fails this one.
            Assert.DoesNotContain("! the app failed", Output);
            var all = Output;
            // Taking the last echo of the final command skips the screens printed for the earlier
            // commands. With no commands, Last throws, and if that echo never appeared, Substring
            // throws on -1.
            return all.Substring(all.LastIndexOf("> " + commands.Last(), StringComparison.Ordinal));
        }

        /// <summary>
        /// Whether the phone echoed every command sent and showed its screen after the last.
        /// </summary>
        private bool AnsweredAll(string output)
        {
            // AppendLine may add "\r\n", so lines can keep a trailing "\r". The StartsWith checks
            // below are not affected by it.
            var lines = output.Split('\n');
            // Each echo line is kept with its index so the search for a screen header can start at
            // the newest echo.
            var echoes = lines.Select((line, index) => (line, index)).Where(l => l.line.StartsWith("> ", StringComparison.Ordinal)).ToList();
            // When no echo has been printed yet, the count test fails first, so echoes.Last() is
            // never reached on an empty list.
            return echoes.Count >= _sent && lines.Skip(echoes.Last().index).Any(l => l.StartsWith("== ", StringComparison.Ordinal));
        }

        private string Output
        {
            get
            {
                lock (_output)
                {
                    return _output.ToString();
                }
            }
        }

        public void Dispose()
        {
            // Closing standard input ends the phone's command stream. If it has not exited within
            // 30 seconds, Kill(true) ends it together with any child processes.
            _phone.StandardInput.Close();
            if (!_phone.WaitForExit(30000))
            {
                _phone.Kill(true);
            }

            _phone.Dispose();
        }
    }
}
