/*
 * Tests transfers in two ways. The first runs a whole transfer as a scripted phone session against
 * the shared ServerFixture and checks the confirmation screen and the server's log. The second
 * calls TransferService directly to submit a photo transfer, caches photos and resubmits them. The
 * "Server" collection attribute keeps these tests from running in parallel with other classes in
 * that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Transferring prescriptions, on the phone against the server stand-in; and the photos a
    /// failed transfer saved, sent again as the app does when it starts.
    /// </summary>
    [Collection("Server")]
    public class TransferJobTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Supplied by xUnit through IClassFixture. Its Output lines are searched for what the
        /// server logged.
        /// </summary>
        private readonly ServerFixture _server;

        public TransferJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void Transfer_FromAPlaceFoundByName_WithAPhotoAndATypedRx_IsSent()
        {
            // Written into the per-run temp folder so the script's photo command has a file path
            // to attach.
            var label = Path.Combine(TestDataDir.Use(), "label.jpg");
            File.WriteAllBytes(label, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 });

            // Each string is one command for RunPhone. The first Add uses a medication name that
            // draws the error checked below; the field is then retyped, and a second Add is made
            // with another number.
            var output = AppStartTests.RunPhone(
                "location 28.04 -81.95", "tap x_for_list_item", "tap Transfer",
                "type First name = Dana", "type Last name = Price", "type Phone = 8635550106", "tap Continue",
                "tap Another pharmacy", "tap Choose a pharmacy",
                "type Search by pharmacy name = Apothecary", "tap Lake Region Apothecary",
                "toggle Transfer all prescriptions", "tap Continue",
                "photo " + label, "answer Upload pictures",
                "tap Add prescriptions", "answer Enter manually",
                "type Prescription number = 2345678-0101", "type Medication = Atorvastatin 20", "tap Add",
                "type Medication = Atorvastatin", "type Prescription number = 4410023", "tap Add", "tap Continue",
                "tap Choose a pharmacy", "tap Select", "tap Continue", "tap Submit");

            Assert.Contains("Enter a medication name of up to 30 letters", output);
            // LastIndexOf keeps only the text after the last confirmation-screen marker. If the
            // marker is missing it returns -1, and Substring throws.
            var summary = output.Substring(output.LastIndexOf("(TransferConfirmation)", StringComparison.Ordinal));
            Assert.Contains("Dana Price", summary);
            Assert.Contains("Lake Region Apothecary / 301 Cypress Gardens Blvd / Winter Haven, FL 33880", summary);
            Assert.Contains("Transferring 2 prescriptions", summary);
            Assert.Contains("-- alert: Transfer Sent --", summary);
            // Another pharmacy's Rx number is sent as typed.
            Assert.Contains("1 Rx(s) (4410023) and", string.Join("\n", _server.Output));
        }

        [Fact]
        public async Task SavedPhotos_AreSentAgain_AndOnlyTheRefusedOnesStaySaved()
        {
            // The transfer starts as Existing, carries one photo and has patient and facility set.
            var service = new TransferService();
            var transfer = new RxTransfer();
            transfer.Request.PatientFirstName = "Dana";
            transfer.Request.PatientLastName = "Price";
            transfer.Request.FacilityId = "0101";
            transfer.Request.TypeId = RxTransReqType.Existing;
            transfer.PhotoRxs.Add(new RxTransferRequestImage { Image = new List<byte> { 1, 2, 3 } });

            Assert.True(await service.SubmitTransferRequest(transfer));
            // Submitting with a photo changes the request type to Image.
            Assert.Equal(RxTransReqType.Image, transfer.Request.TypeId);

            // Its request id is one the server does not know, so a resubmission of it should be
            // refused.
            var unknown = new RxTransferRequestImage { RxTransReqId = 999999, Image = new List<byte> { 4 } };
            service.SaveTransferToCache(new[] { transfer.PhotoRxs[0], unknown });
            // The accepted photo leaves the cache and the refused one stays, so Single finds
            // exactly one entry, with id 999999.
            await service.ResubmitSavedTransfer();

            Assert.Equal(999999, Assert.Single(await service.GetTransferFromCache()).RxTransReqId);
        }
    }
}
