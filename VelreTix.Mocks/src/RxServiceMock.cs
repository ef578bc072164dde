/*
 * Stands in for the prescription service by returning hard-coded refill, prescription list, detail
 * and history responses after a simulated wait. Each public method awaits Task.Delay, then throws
 * ApiConnectionException if the instance was built with throwException set, and otherwise builds a
 * fresh response with ResponseStatus filled in. The constructor options are only set in the
 * constructor, so one instance either fails on every call or on none. GetPrescription reuses the
 * list built by GetPrescriptions, and the parameterless GetPrescriptions forwards to the
 * patient-number overload.
 */
using VelreTix.DomainModel;
using VelreTix.Services;
using PharmacySummaryModel = VelreTix.SharedModel.PharmacySummaryModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace VelreTix.Mocks
{
    /// <summary>
    /// Implements IRxService with canned data, so results depend only on the arguments, the
    /// constructor options and the clock (DateTime.Now and DateTime.Today).
    /// </summary>
    public class RxServiceMock : IRxService
    {
        /// <summary>
        /// Milliseconds awaited by RefillPrescriptions only; the other methods use fixed waits of
        /// 100 or 1000 ms. Task.Delay rejects negative values other than -1, and -1 waits forever.
        /// </summary>
        private int _defaultDelay;
        private bool _returnEmpty;
        /// <summary>
        /// When true, every method throws ApiConnectionException. Most throw after their delay, but
        /// the parameterless GetPrescriptions throws before any wait.
        /// </summary>
        private bool _throw;

        /// <summary>
        /// With no arguments, the mock waits 250 ms on refills and does not throw.
        /// </summary>
        public RxServiceMock(int defaultDelay = 250, bool returnEmpty = false, bool throwException = false)
        {
            _defaultDelay = defaultDelay;
            _returnEmpty = returnEmpty;
            _throw = throwException;
        }

        #region IRxService Members

        public async Task<SubmitRefillOrderResponse> RefillPrescriptions(RxRefillOrderModel model)
        {
            // The wait comes before the failure check, so even a failing call takes _defaultDelay
            // before it throws.
            await Task.Delay(_defaultDelay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            // model must be non-null because its PickupPharmacyFacilityID is copied into both
            // ShoppingCenterName and StoreId. ErrorRefills stays empty and one refill succeeds.
            // Fourteen refills come back as warnings, one per RefillStatus from RefillTooSoon to
            // Invalid, with RxNumbers 1234567-1234 through 1234580-1234. PromisedDateTime is the
            // local time of the call.
            var response = new SubmitRefillOrderResponse
            {
                Model = new RxRefillOrderResult()
                {
                    ErrorRefills = new List<RxRefill>(),
                    PickupFacility = new PharmacySummaryModel(),
                    PromisedDateTime = DateTime.Now,
                    ShoppingCenterName = model.PickupPharmacyFacilityID,
                    StoreId = model.PickupPharmacyFacilityID,
                    SuccessfulRefills = new List<RxRefill>() {new RxRefill()
                        { IsClosedDoorPharmacy = true, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test2345", RefillsRemaining = "1", RxNumber = "1234560-1234", }},
                    WarningRefills = new List<RxRefill>() {new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test5678", RefillsRemaining = "1", RxNumber = "1234567-1234", StatusReason = RefillStatus.RefillTooSoon },
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test12", RefillsRemaining = "1", RxNumber = "1234568-1234", StatusReason = RefillStatus.Cancelled, },
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Tes13", RefillsRemaining = "1", RxNumber = "1234569-1234", StatusReason = RefillStatus.NotOnFile, },
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test14", RefillsRemaining = "1", RxNumber = "1234570-1234", StatusReason = RefillStatus.NotRefillable, },
                    new RxRefill()
                      { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test15", RefillsRemaining = "1", RxNumber = "1234571-1234", StatusReason = RefillStatus.NotInSystem},
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test161", RefillsRemaining = "1", RxNumber = "1234572-1234", StatusReason = RefillStatus.NotRefillableAtStore},
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test17", RefillsRemaining = "1", RxNumber = "1234573-1234", StatusReason = RefillStatus.NoRefillsRemaining},
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test18", RefillsRemaining = "1", RxNumber = "1234574-1234", StatusReason = RefillStatus.CardExpired},
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test19", RefillsRemaining = "1", RxNumber = "1234575-1234", StatusReason = RefillStatus.TreatmentManagedByAnotherPharmacy},
                    new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test202", RefillsRemaining = "1", RxNumber = "1234576-1234", StatusReason = RefillStatus.DataError},
                      new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test", RefillsRemaining = "21", RxNumber = "1234577-1234", StatusReason = RefillStatus.RxTransferredOut},
                      new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test", RefillsRemaining = "23", RxNumber = "1234578-1234", StatusReason = RefillStatus.ControlledSubstanceRefillTooSoon},
                      new RxRefill()
                        { IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test", RefillsRemaining = "24", RxNumber = "1234579-1234", StatusReason = RefillStatus.RxFileTransferIncomplete},
                        new RxRefill()
                        { IsClosedDoorPharmacy = true, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test25", RefillsRemaining = "25", RxNumber = "1234580-1234", StatusReason = RefillStatus.Invalid},
                    },
                },
                ResponseStatus = VelreTixStatus.Success
            };

            // A new response is built on each call, so a caller that edits its lists does not
            // change what later calls return.
            return response;
        }

        /// <summary>
        /// Builds one detail record for rxNumber. Prescriber, last fill quantity, refills
        /// remaining, amount due and directions are the same for every number. The product name and
        /// status are then picked by the switch below.
        /// </summary>
        public async Task<GetRxDetailResponse> GetPrescription(string rxNumber, long patientNumber)
        {
            // Together with the 100 ms wait inside GetPrescriptions, a successful call takes about
            // 200 ms.
            await Task.Delay(100);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            // Finds the entry whose patient has patientNumber, 1234 or 4567 in the fixed data. It
            // then takes the item whose RxNumber equals rxNumber by ordinal string comparison.
            var prescription = (await GetPrescriptions())
                .Model.FirstOrDefault(rx => rx.Patient.PatientNumber == patientNumber)
                .RxList.FirstOrDefault(rx => rx.RxNumber == rxNumber);
            var response = new GetRxDetailResponse() { ResponseStatus = VelreTixStatus.Success };
            response.Model = new RxSummaryDetailModel()
            {
                IsRefillable = true,
                LastFillQuantity = 2,
                Prescriber = new Prescriber()
                {
                    Name = "Dr Sample Prescriber",
                    Phones = new List<Phone>() { new Phone() { PhoneNumber = "(555) 010-0147" } }
                },
                RefillsRemaining = 2,
                AmountDue = 30,
                Sig = "1 One time daily."
            };
            // Example: "1234569-1234" is the only number that also gets LastFilledDate 1 Jan 2016
            // and a one-entry History. "1234570-1234" falls to the default branch and becomes
            // Amlodipine with status Ready. Any other unmatched number, such as "1234560-130",
            // becomes Amlodipine with NotStarted.
            switch (rxNumber)
            {
                case "1234567-1234":
                    response.Model.ProductName = "Lorem Ipsum / Lorem Ipsumzate";
                    response.Model.Status = PrescriptionStatus.Refrigerated;
                    break;
                case "1234568-1234":
                    response.Model.ProductName = "Lorem Ipsumzine / Lorem Ipsumzate";
                    response.Model.Status = PrescriptionStatus.Sold;
                    break;
                case "1234569-1234":
                    response.Model.ProductName = "Ipsumests / Lorem Ipsumzate";
                    response.Model.Status = PrescriptionStatus.Quit;
                    response.Model.LastFilledDate = new DateTime(2016, 1, 1);
                    response.Model.History = new List<RxHistoryModel>()
                        {new RxHistoryModel(DateTime.Now, DateTime.Now,"10","100")};
                    break;
                default:
                    response.Model.ProductName = "Amlodipine";
                    if (rxNumber == "1234570-1234")
                    {
                        response.Model.Status = PrescriptionStatus.Ready;
                    }
                    else
                    {
                        response.Model.Status = PrescriptionStatus.NotStarted;
                    }

                    break;
            }

            return response;
        }

        /// <summary>
        /// Builds a new list of two patients on each call: patient 1234 with fourteen prescription
        /// items and patient 4567 with one.
        /// </summary>
        public async Task<GetRxSummaryListResponse> GetPrescriptions(long patientNumber, GetRxListSortOrder sortOrder = GetRxListSortOrder.AlphabeticalByMedName)
        {
            // The 100 ms wait comes before the failure check, so callers see the delay even when
            // the call throws.
            await Task.Delay(100);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            var person1 = new Patient(1234L, "Alex", "Sampleton");
            var person2 = new Patient(4567L, "Jane", "Doe");
            var response = new GetRxSummaryListResponse() { ResponseStatus = VelreTixStatus.Success };
            // Items stay in the order they are written here. The calls pass between 10 and 15
            // arguments, so the RxSummaryItemModel constructor must accept each of those counts.
            response.Model = new List<RxSummaryModel>
{

new RxSummaryModel
{
Patient = person1,
RxList = new List<RxSummaryItemModel>()
{new RxSummaryItemModel(130, PrescriptionStatus.Refrigerated, "AUTO REFILL", "1234560-130", "15MG", 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, true, true),
new RxSummaryItemModel(1234, PrescriptionStatus.Refrigerated, "DIPHHENOXYLATE MEDSYNC", "1234567-1234", "15MG", 0, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017, 12,14), null, true, false, true),
new RxSummaryItemModel(1234, PrescriptionStatus.Refrigerated, "SERTRALINE 15MG", "1234568-1234", null, 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, true, false),
new RxSummaryItemModel(1234, PrescriptionStatus.Refrigerated, "DURAGESIC", "1234569-1234", null, 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, true, false),
new RxSummaryItemModel(1234, PrescriptionStatus.Refrigerated, "VICODIN", "1234570-1234", null, 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, true, false),
new RxSummaryItemModel(1234, PrescriptionStatus.Refrigerated, "OPAN", "1234571-1234", null, 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017, 12,14), null, true, false),
new RxSummaryItemModel(1234, PrescriptionStatus.Refrigerated, "DEMORIL", "1234572-1234", null, 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017, 12,14), null, true, false),
new RxSummaryItemModel(1234, PrescriptionStatus.Sold, "ASPIRIN / Lorem Ipsumzate", "1234590-1234", "15MG", 30, 0, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14)),
new RxSummaryItemModel(1234, PrescriptionStatus.Sold, "LOREM IPSUMZINE / Lorem Ipsumzate / LOREM IPSUMZINE / Lorem Ipsumzate", "1234591-0095", "15MG", 30, 1, new DateTime(2016,12,14), new DateTime(2016,12,14), new DateTime(2016,12,14)),
new RxSummaryItemModel(1234, PrescriptionStatus.Sold, "IPSUMTESTS / Lorem Ipsumzate", "1234592-1234", "15MG", 0, 0, new DateTime(2016,1,1), new DateTime(2016,1,1), new DateTime(2016,1,1)),
new RxSummaryItemModel(1234, PrescriptionStatus.Sold, "AMLODIPINE / Lorem Ipsumzate", "1234593-1234", "15MG", 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, false, false, false,true),
new RxSummaryItemModel(1234, PrescriptionStatus.Sold, "KADIAN", "1234594-1234", null, 30, 0, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14)),
new RxSummaryItemModel(1234, PrescriptionStatus.NotStarted, "AVINZA", "1234595-1234", null, 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14)),
new RxSummaryItemModel(1234, PrescriptionStatus.NotStarted, "DARVON", "1234596-1234", null, 30, 0, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, false, false, false, true)
}
},
new RxSummaryModel
{
Patient = person2,
RxList = new List<RxSummaryItemModel>()
{new RxSummaryItemModel(4567, PrescriptionStatus.Refrigerated, "Lorem Ipsum", "2234560-1234", "15MG", 30, 1, new DateTime(2017,12,14), new DateTime(2017,12,14), new DateTime(2017,12,14), null, true, false, false, null)}
}
};
            // Only LastFillDateDescending reorders anything: each patient's RxList is replaced
            // with a new list sorted newest first. OrderByDescending is a stable sort, so items
            // with equal dates keep their written order. Any other sortOrder, including the
            // AlphabeticalByMedName default, leaves the written order as it is.
            if (sortOrder == GetRxListSortOrder.LastFillDateDescending)
            {
                foreach (var p in response.Model)
                { p.RxList = p.RxList.OrderByDescending(rx => rx.LastFilledDate).ToList(); }
            }
            return response;
        }

        /// <summary>
        /// Waits a full second, then returns one prescription with status Refillable and one refill
        /// remaining.
        /// </summary>
        public async Task<GetRefillablePrescriptionsResponse> GetRefillablePrescriptions(long patientNumber)
        {
            await Task.Delay(1000);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            var response = new GetRefillablePrescriptionsResponse() {  ResponseStatus = VelreTixStatus.Success};
            response.RefillablePrescriptions = new List<RxRefill>() { new RxRefill() {
                IsClosedDoorPharmacy = false, IserPorMedSync = false, LastFilledDate = DateTime.Today, MedicationName = "Test", RefillsRemaining = "1", RxNumber = "12345671234", StatusReason = RefillStatus.Refillable } };
            return response;
        }

        /// <summary>
        /// Waits one second and reports success without changing any data. GetPrescriptions
        /// rebuilds its list on each call, so nothing the mock returns later reflects this call.
        /// </summary>
        public async Task<VelreTixStatus> HidePrescription(ShowHideRx model)
        {
            await Task.Delay(1000);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            return VelreTixStatus.Success;
        }

        /// <summary>
        /// Like HidePrescription, it waits one second and reports success without changing any data
        /// the mock returns later.
        /// </summary>
        public async Task<VelreTixStatus> ShowPrescription(ShowHideRx model)
        {
            await Task.Delay(1000);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            return VelreTixStatus.Success;
        }



        /// <summary>
        /// Checks _throw before any delay, so with throwException set this overload fails at once.
        /// Otherwise it returns the result of the overload called with patient 1234, which still
        /// holds both patients in written order under the default sort value.
        /// </summary>
        public async Task<GetRxSummaryListResponse> GetPrescriptions()
        {
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            return await GetPrescriptions(1234L);
        }

        /// <summary>
        /// Waits one second and returns the same two fills for any rxNumber, newest first (December
        /// 2017, then November 2016). Dispensed quantities and pay amounts are strings, and the pay
        /// amounts already include the dollar sign.
        /// </summary>
        public async Task<GetRxHistoryResponse> GetPrescriptionHistory(long rxNumber)
        {
            await Task.Delay(1000);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            // ResponseStatus is set from a bare number here rather than VelreTixStatus.Success as
            // in the other methods.
            var response = new GetRxHistoryResponse() { ResponseStatus = 1000 };
            response.Model = new RxHistoryListModel()
            {
                List = new List<RxHistoryModel>()
{
new RxHistoryModel()
{
DispensedQuantity="10",
FillDate = new DateTime(2017,12,01),
PatientPayAmount = "$100.75",
SoldDate = new DateTime(2017,12,03)
},


new RxHistoryModel()
{
DispensedQuantity="2",
FillDate = new DateTime(2016,11,01),
PatientPayAmount = "$20.75",
SoldDate = new DateTime(2016,11,03)
}
}
            };
            return response;
        }
        #endregion


    }
}
