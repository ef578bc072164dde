using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Starts the app on the phone stand-in (stubs/AndroidHost, its own process, on a new phone)
    /// against the server stand-in, and reads the screens it prints.
    /// </summary>
    [Collection("Server")]
    public class AppStartTests : IClassFixture<ServerFixture>
    {
        public AppStartTests(ServerFixture server)
        {
        }

        [Fact]
        public void Start_ShowsTheHomeScreen_WithTheAnonymousTilesAndLogIn_UnderTheWelcomePopup()
        {
            var output = RunPhone("show");

            var home = output.Substring(output.LastIndexOf("> show", StringComparison.Ordinal));
            Assert.Contains("Quick", home);
            Assert.Contains("Find pharmacy", home);
            Assert.Contains("Transfer", home);
            Assert.Contains("[button] Log in", home);
            Assert.Contains("Sign up", home);
            Assert.DoesNotContain("Orders", home);
            Assert.Contains("-- popup (OnboardingModalView) --\n  [button] x_for_list_item\n  [label] Welcome\n  [label] Refill and", home);
            Assert.DoesNotContain("! the app failed", output);
        }

        /// <summary>
        /// Runs the phone with the commands on its input (the server URL comes from the fixture)
        /// and gives what it printed once the input is used up and the app closed.
        /// </summary>
        internal static string RunPhone(params string[] commands)
        {
            // The tests run from tests/VelreTix.Tests/bin/<configuration>/<framework>/; the phone's build sits at the
            // same place under stubs/AndroidHost.
            var testDir = new DirectoryInfo(AppContext.BaseDirectory);
            var hostDir = Path.Combine(testDir.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "AndroidHost", "bin", testDir.Parent.Name, testDir.Name);
            var phoneDir = Path.Combine(TestDataDir.Use(), "phone-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(phoneDir);
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                ArgumentList = { Path.Combine(hostDir, "AndroidHost.dll") },
                WorkingDirectory = phoneDir,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            };
            start.Environment["VELRETIX_DATA_DIR"] = phoneDir;

            using var phone = Process.Start(start);
            phone.ErrorDataReceived += (s, e) => { };
            phone.BeginErrorReadLine();
            var output = phone.StandardOutput.ReadToEndAsync();
            foreach (var command in commands)
            {
                phone.StandardInput.WriteLine(command);
            }

            phone.StandardInput.Close();
            if (!phone.WaitForExit(120000))
            {
                phone.Kill(true);
            }

            return output.Result;
        }
    }
}
