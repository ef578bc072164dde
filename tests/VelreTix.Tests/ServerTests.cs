/*
 * ServerFixture starts the server DLL as a child process, waits until it answers HTTP, and
 * registers the app's services against it in Splat's locator. Each test class that takes the
 * fixture gets its own instance, and the tests resolve services from Locator.Current. The server's
 * standard output feeds the Output queue line by line. ServerTests then calls the services
 * directly: it logs in and reads prescriptions, checks that a wrong password is refused, and
 * places a refill and reads the order back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Splat;
using VelreTix.Common;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Starts the back-end stand-in (stubs/Server) on a free loopback port, points the settings at it
    /// and registers the services as the app's bootstrapper does; kills the server at the end.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        // StagingSettings reads the server URL once per run, so each fixture's server takes this port;
        // the classes that use the fixture share the "Server" collection and so never overlap.
        private static readonly int _port = FreePort();

        /// <summary>
        /// Dispose kills this process together with its child processes.
        /// </summary>
        private readonly Process _server;

        /// <summary>What the server printed (the texts and emails it sends), one line each.</summary>
        public ConcurrentQueue<string> Output { get; } = new ConcurrentQueue<string>();

        public ServerFixture()
        {
            TestDataDir.Use();
            var port = _port;
            var url = $"http://127.0.0.1:{port}";
            Environment.SetEnvironmentVariable("VELRETIX_SERVER_URL", url);

            var dll = Path.Combine(AppContext.BaseDirectory, "VelreTix.Stubs.Server.dll");
            // Runs the DLL with the dotnet host the test runner reports, or with dotnet from the
            // path. Output must be redirected to be read, which requires UseShellExecute to be
            // off.
            _server = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                ArgumentList = { dll, "--port", port.ToString() },
                RedirectStandardOutput = true,
                UseShellExecute = false
            });
            // The handler is attached before reading starts. At end of stream Data is null and is
            // queued too, which is why readers of Output check for null.
            _server.OutputDataReceived += (s, e) => Output.Enqueue(e.Data);
            _server.BeginOutputReadLine();
            // Services are registered only once the server answers.
            WaitUntilAnswering(url);

            var settings = new StagingSettings();
            var locator = Locator.CurrentMutable;
            // Constants are built now with the settings' URLs and timeouts. The lazy singletons
            // below are created on first request, by which time every registration exists.
            locator.RegisterConstant<ISettings>(settings);
            locator.RegisterConstant<IKeyStoreService>(new DeviceKeyStoreService("com.mitavel.pharmacyonline"));
            locator.RegisterConstant<IPropertyStoreService>(new PropertyStoreService());
            locator.RegisterConstant<ICacheService>(new CacheService("VelreTix", settings.CACHE_EXPIRATION));
            locator.RegisterConstant<IServiceAgent<IVelreTixApiEndPoints>>(new ServiceAgent<IVelreTixApiEndPoints>(settings.VELRETIX_SVCS_API_URL, null, settings.API_REQ_TIMEOUT));
            locator.RegisterConstant<IServiceAgent<IUserApiEndPoints>>(new ServiceAgent<IUserApiEndPoints>(settings.PCOM_SVCS_API_URL, null, settings.API_REQ_TIMEOUT));
            locator.RegisterLazySingleton<IAuthenticationService>(() => new AuthenticationService(settings.PCOM_SSO_ADFS_REALM));
            locator.RegisterLazySingleton<IUserService>(() => new UserService());
            locator.RegisterLazySingleton<ICustomerService>(() => new CustomerService());
            locator.RegisterLazySingleton<IRxService>(() => new RxService());
            locator.RegisterLazySingleton<IOrderService>(() => new OrderService());
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is read and then released.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void WaitUntilAnswering(string url)
        {
            using var client = new HttpClient();
            // Polls every 200 ms. The filter catches only while tries is below 150, so after about
            // 30 seconds of failures the next exception propagates and the fixture fails. A
            // failure from .Result arrives wrapped in an AggregateException, which the filter also
            // catches, and EnsureSuccessStatusCode turns a non-success status into a failure too.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    client.GetAsync(url + "/account/terms-of-use-date").Result.EnsureSuccessStatusCode();
                    return;
                }
                catch (Exception) when (tries < 150)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            // Waiting after the kill lets the exit finish before the process object is disposed.
            _server.Kill(true);
            _server.WaitForExit();
            _server.Dispose();
        }
    }

    [Collection("Server")]
    public class ServerTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Resolved in a field initializer, which works because xUnit builds the fixture before
        /// this class, so the registration already exists.
        /// </summary>
        private readonly IUserService _userService = Locator.Current.GetService<IUserService>();

        public ServerTests(ServerFixture server)
        {
        }

        [Fact]
        public async Task Login_ThenReadPrescriptions()
        {
            await _userService.Login("ana.lopez@example.com", "Refill#2024");
            Assert.True(_userService.IsValidSession());

            var response = await Locator.Current.GetService<IRxService>().GetPrescriptions();

            Assert.Equal(VelreTixStatus.OK, response.ResponseStatus);
            // Both patients' lists come back for the account, and the first one must hold the
            // named prescription.
            var ana = response.Model.Single(m => m.Patient.PatientNumber == 1001);
            Assert.Contains(ana.RxList, rx => rx.RxNumber == "2345678-0101" && rx.ProductName == "ATORVASTATIN");
            Assert.Contains(response.Model, m => m.Patient.PatientNumber == 1002);
        }

        [Fact]
        public async Task Login_WrongPassword_IsRefused()
        {
            await _userService.Login("ana.lopez@example.com", "Refill#2025");

            // The login view model reads an invalid session as a wrong email and password.
            Assert.False(_userService.IsValidSession());
            // A refused login leaves no token behind.
            Assert.True(string.IsNullOrEmpty(_userService.AuthToken));
        }

        [Fact]
        public async Task RefillTwoPrescriptions_ThenReadTheOrderBack()
        {
            await _userService.Login("ana.lopez@example.com", "Refill#2024");
            // Two prescription numbers under one last name, to be picked up at facility 0101 with
            // option 5.
            var order = new RxRefillOrderModel
            {
                PickupPharmacyFacilityID = "0101",
                PromisedDateTimeOption = 5,
                Refills = new[] { "2345678-0101", "5678901-0101" }
                    .Select(number => new RxRefillModel(null, null, null) { PrescriptionNumber = number, PatientLastName = "LOPEZ" }).ToList()
            };

            var refill = await Locator.Current.GetService<IRxService>().RefillPrescriptions(order);

            Assert.Equal(VelreTixStatus.Success, refill.ResponseStatus);
            Assert.Equal(new[] { "2345678-0101", "5678901-0101" }, refill.Model.SuccessfulRefills.Select(r => r.RxNumber));
            Assert.True(refill.Model.PromisedDateTime > DateTime.Now);

            var orderService = Locator.Current.GetService<IOrderService>();
            var history = await orderService.GetOrderHistory(null, null);
            // The test takes the first order in the history as the one just placed. Its detail
            // must name the pickup pharmacy and hold both items.
            var placed = history.Model.Orders.First();
            var detail = await orderService.GetOrderDetail(placed.OrderId);

            Assert.Equal(VelreTixStatus.OK, detail.ResponseStatus);
            Assert.Equal("0101", detail.Model.Pharmacy.PharmacySummary.FacilityID);
            Assert.Equal(2, detail.Model.OrderItems.Count);
        }
    }
}
