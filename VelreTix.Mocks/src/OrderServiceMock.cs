/*
 * Implements IOrderService with built-in cart, order and payment data, pausing with Task.Delay
 * before most answers. Prescriptions come from a fresh RxServiceMock on each call, and carts,
 * catalogs and category lists are built from them. UpdateCart stores the cart it builds in _cart.
 * ConfirmCart and FinalizeCart then attach that cart to the order list from GetOrderHistory, so
 * UpdateCart must run first on the same instance. _isFinalized gates GetItemCatalog:
 * FinalizeRollback opens it and FinalizeCart closes it again. Authorize lowers the shared
 * _amountDue on each call, so repeated calls return a shrinking balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;
using App = VelreTix.Mocks.Constants.App;
using VelreTix.Common.Constants;
using VelreTix.Common.Enums;
using VelreTix.Helpers;
using VelreTix.SharedModel;

namespace VelreTix.Mocks
{
    #region class OrderServiceMock
    public partial class OrderServiceMock:IOrderService
    {
        /// <summary>
        /// Cart built by the latest UpdateCart call. It stays null until then, and ConfirmCart and
        /// FinalizeCart read its ZeroDollarOrder, so both need UpdateCart to have run on this
        /// instance first.
        /// </summary>
        private CartModel _cart;
        /// <summary>
        /// Starts true, so GetItemCatalog answers CART_EXPIRED until FinalizeRollback sets this to
        /// false. FinalizeCart sets it back to true, closing the catalog again.
        /// </summary>
        private bool _isFinalized = true;

        /// <summary>
        /// Balance that Authorize reports. It starts at 40 and only ever moves down through the
        /// values 10 and 0.
        /// </summary>
        private double _amountDue = 40;

        #region method Authorize
        public async Task<FacadeResponseModel<StoreOrderModel>> Authorize(AuthorizeRequest model)
        {
            // Waits two seconds before answering. Like the other delays in this class, it makes
            // callers see a slow response.
            await Task.Delay(2000);
            // Steps the balance down once per call: 40 becomes 10 on the first call, 10 becomes 0
            // on the second because 10 is not greater than 10, and it stays 0 from then on. The
            // status is always PARTIAL_AUTHORIZATION, whatever the amount.
            _amountDue = _amountDue > 10 ? 10 : 0;
            // Only StoreOrderId is read from the request, and it is echoed back as a long beside
            // the current balance.
            return new FacadeResponseModel<StoreOrderModel>() { 
                    ResponseStatus = VelreTixStatus.PARTIAL_AUTHORIZATION,
                    Model = new StoreOrderModel(){ AmountDue = _amountDue, PayStatus = PayStatus.PARTIAL_PROCESSING, StoreOrderId = (long)model.StoreOrderId} };
        }
        #endregion

        #region method ConfirmCart
        public async Task<FacadeResponseModel<OrderListModel>> ConfirmCart(ConfirmOrderModel model)
        {
            // GetOrderHistory adds its own two-second delay, so a confirm takes about four seconds
            // in all.
            await Task.Delay(2000);
            // A new OrderListModel is built on every GetOrderHistory call. Setting Cart and
            // ZeroDollarOrder below therefore changes only this response, and later history calls
            // still get Cart null and ZeroDollarOrder false.
            var data = await this.GetOrderHistory(null, null);
            data.Model.Cart = _cart;
            // Reads _cart directly, so a call before any UpdateCart fails here with a
            // NullReferenceException.
            data.Model.ZeroDollarOrder = _cart.ZeroDollarOrder;

            return new FacadeResponseModel<OrderListModel>() { ResponseStatus = VelreTixStatus.SUCCESS, Model = data.Model };
        }
        #endregion

        #region method FinalizeCart
        public async Task<FacadeResponseModel<OrderListModel>> FinalizeCart(FinalizeRequestModel model)
        {
            // Like ConfirmCart, this takes about four seconds, because GetOrderHistory waits
            // again.
            await Task.Delay(2000);
            var data = await this.GetOrderHistory(null, null);
            data.Model.Cart = _cart;
            data.Model.ZeroDollarOrder = _cart.ZeroDollarOrder;
            // Closes the item catalog: GetItemCatalog returns CART_EXPIRED until the next
            // FinalizeRollback.
            _isFinalized = true;

            return new FacadeResponseModel<OrderListModel>() { ResponseStatus = VelreTixStatus.SUCCESS, Model = data.Model };
        }
        #endregion

        #region method FinalizeRollback
        /// <summary>
        /// Finalizes a rollback
        /// </summary>
        /// <returns>a cart holding every prescription of every patient</returns>
        public async Task<FacadeResponseModel<CartModel>> FinalizeRollback()
        {
            // No status filter is applied here, unlike GetCategories and GetItemCatalog, so closed
            // prescriptions are also placed in the cart.
            await Task.Delay(2000);
            int counter = 0;
            var rxMock = new RxServiceMock(250);
            var patients = await rxMock.GetPrescriptions();
            // The projection is lazy and captures counter, so each enumeration of items rebuilds
            // the cart items and advances counter. ToList runs first and gets ItemIDs 0 to n-1.
            // The later Sum rebuilds the items with higher IDs, but it reads only their prices.
            var items = patients.Model.SelectMany(patient => patient.RxList.Select(prescription => new CartItemModel()
            {
                ItemID = counter++,
                ItemInfo = new ItemInfoModel()
                {
                    ItemLocator = new ItemLocatorModel
                    {
                        FillType = FillType.REFILL_OF_A_FILL,
                        FillNum = 0,
                        PartialFillNum = 0,
                        PrescriptionNum = prescription.RxNumber.GetRxNumber(),
                        StoreNum = prescription.RxNumber.GetFacilityId(),
                        Selected = true
                    },
                    PatientFirstName = patient?.Patient?.PatientFirstName,
                    PatientLastName = patient?.Patient.PatientLastName,
                    PatientNumber = patient?.Patient.PatientNumber,
                    Medication = new MedicationModel()
                    {
                        DispensedProductName = prescription?.ProductName,
                    },
                    PriceAmount = prescription?.AmountDue
                }
            }));
            // Opens GetItemCatalog for callers until FinalizeCart runs again.
            _isFinalized = false;
            // Sum over the nullable prices skips nulls and gives 0 for an empty sequence. A cart
            // with no items, or with only null or zero prices, is therefore flagged
            // ZeroDollarOrder. For example, prices 0 and null sum to 0, giving true.
            var response = new FacadeResponseModel<CartModel>
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Model = new CartModel
                {
                    CartItems = items.ToList(),
                    ZeroDollarOrder = (items.Sum(r => r.ItemInfo.PriceAmount) == 0)
                }
            };
            return response;
        }
        #endregion

        #region method UpdateCart
        public async Task<FacadeResponseModel<CartModel>> UpdateCart(List<ItemLocatorModel> items)
        {
            await Task.Delay(2000);
            int counter = 0;
            var rxMock = new RxServiceMock(250);
            var patients = await rxMock.GetPrescriptions();

            // Each locator is matched by building the text PrescriptionNum-StoreNum and comparing
            // it with the prescriptions' RxNumber values. For example, PrescriptionNum 100 and
            // StoreNum 5 match only an RxNumber of exactly "100-5". A locator with no match still
            // gets a cart item, with null patient fields, a null product name and a null price.
            var cartItems = items.Select(r =>
            {
                //match based on prescriptionNum-storeNum
                var patient = patients.Model.FirstOrDefault(p => p.RxList.Select(rx => rx.RxNumber).Contains($"{r.PrescriptionNum}-{r.StoreNum}"));
                // Both searches walk patients and their prescriptions in the same order and take
                // the first match, so the medication found here belongs to the patient found
                // above.
                var medication = patients.Model.SelectMany(p => (p.RxList.Select(rx => rx))).FirstOrDefault(rx => rx.RxNumber ==  $"{r.PrescriptionNum}-{r.StoreNum}");

                // The caller's locator object is assigned as is, so its Selected and fill values
                // come straight from the request.
                return new CartItemModel()
                {
                    ItemID = counter++,
                    ItemInfo = new ItemInfoModel()
                    {
                        ItemLocator = r,
                        PatientFirstName = patient?.Patient?.PatientFirstName,
                        PatientLastName = patient?.Patient.PatientLastName,
                        PatientNumber = patient?.Patient.PatientNumber,
                        Medication = new MedicationModel()
                        {
                            DispensedProductName = medication?.ProductName,
                        },
                        PriceAmount = medication?.AmountDue
                    }
                };
            });

            // The result is kept in _cart for ConfirmCart and FinalizeCart. cartItems is lazy and
            // is enumerated three times here: ToList keeps the items with IDs 0 to n-1, while Sum
            // and StoreOrderList rebuild the items but read only the price or nothing.
            _cart = new CartModel()
            {
                CartItems = cartItems.ToList(),
                ZeroDollarOrder = (cartItems.Sum(r => r.ItemInfo.PriceAmount) == 0),
                StoreOrderList = cartItems.Select(r => new StoreOrderModel()
                {
                    StoreOrderId = 123,
                    PayStatus = PayStatus.PARTIAL_PROCESSING,
                    AmountDue = 0.00,
                }).ToList()
            };

            // The response holds the same object as _cart, so changes a caller makes to the
            // returned cart are seen by later ConfirmCart and FinalizeCart calls.
            var response = new FacadeResponseModel<CartModel>
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Model = _cart
            };
            return response;
        }

        #endregion

        #region method GetCategories
        public async Task<FacadeResponseModel<RxListGroupModel>> GetCategories()
        {
            // Uses a shorter delay than the cart methods: half a second.
            await Task.Delay(500);
            var rxMock = new RxServiceMock(250);
            var models = await rxMock.GetPrescriptions();
            var data = new List<RxPayModel>();

            foreach (var model in models.Model)
            {
                // The counter restarts for each patient, so the alternation below starts over with
                // every patient.
                var i = 0;
                // Only prescriptions with Status 0 are listed. GetItemCatalog applies the same
                // filter, so both cover the same prescriptions.
                foreach (var prescription in model.RxList.Where(rx => rx.Status == 0))
                {
                    // A null patient number becomes 0 through GetValueOrDefault.
                    data.Add(new RxPayModel()
                    {
                        PatientNumber = model.Patient.PatientNumber.GetValueOrDefault(),
                        PrescriptionNum = prescription.RxNumber.GetRxNumber(),
                        StoreNum = prescription.RxNumber.GetFacilityId(),
                        PayState = i%2==0?PayState.REMAINGING_BALANCE:PayState.PAID
                    });
                    i++;
                }
            }

            return new FacadeResponseModel<RxListGroupModel>
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Lock = 0,
                Model = new RxListGroupModel()
                {
                    RxPayList = data
                }
            };
        }
        #endregion

        #region method GetItemCatalog
        /// <summary>
        /// Has no delay. While the cart is finalized it answers at once with CART_EXPIRED and a
        /// null model.
        /// </summary>
        public async Task<FacadeResponseModel<ItemCatalogModel>> GetItemCatalog(string rxNumber = null, string facilityId = null, string culture = null)
        {
            if (_isFinalized)
            {
                return new FacadeResponseModel<ItemCatalogModel>()
                {
                    Model = null,
                    ResponseStatus = VelreTixStatus.CART_EXPIRED
                };
            }

            var rxMock = new RxServiceMock(250);
            var patients = await rxMock.GetPrescriptions();
            var items = new List<ItemInfoModel>();
            foreach (var patient in patients.Model)
            {
                foreach (var prescription in patient.RxList)
                {
                    // Skips prescriptions whose Status is not 0, matching the filter used in
                    // GetCategories.
                    if (prescription.Status == 0)
                    {
                        // An item is marked Selected when rxNumber equals the prescription number
                        // taken from its RxNumber. This lets a caller preselect one prescription,
                        // and every other item stays unselected.
                        var itemCatalog = new ItemInfoModel()
                        {
                            ItemLocator = new ItemLocatorModel()
                            {
                                FillType = FillType.REFILL_OF_A_FILL,
                                FillNum = 0,
                                PartialFillNum = 0,
                                PrescriptionNum = prescription.RxNumber.GetRxNumber(),
                                StoreNum = prescription.RxNumber.GetFacilityId(),
                                Selected = rxNumber == prescription.RxNumber.GetRxNumber()
                            },
                            Medication = new MedicationModel()
                            {
                                DeaSchedule = 1,
                                DispensedNdc = "test",
                                DispensedProductName = prescription.ProductName,
                                GcnSeq = "1",
                                WrittenProductName = prescription.ProductName,
                                WrittenNdc = "test"
                            },
                            PatientFirstName = patient.Patient.PatientFirstName,
                            PatientLastName = patient.Patient.PatientLastName,
                            PatientNumber = patient.Patient.PatientNumber,
                            PriceAmount = prescription.AmountDue
                        };
                        items.Add(itemCatalog);
                    }                    
                }
            }

            // Apart from ItemList, every field of the catalog is fixed. The HIPAA and curbside
            // flags are all on, and a notice action is given only for patient id 1234.
            return new FacadeResponseModel<ItemCatalogModel>
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Lock = 0,
                Model = new ItemCatalogModel()
                {
                    ItemList = items,
                    RedirectURI = "",
                    IsHipaaNoticeAckFeatureEnabled = true,
                    IsStoreParticipatingInHipaaNoticeAck = true,
                    HipaaNoticeAckActionByPatientId = new Dictionary<long, HipaaNoticeAckAction>() { { 1234, HipaaNoticeAckAction.NO_ACTION } },
                    IsCurbsideFeatureEnabled = true,
                    IsStoreParticipatingInCurbside = true,
                    DeliveryOptionsByStore = new Dictionary<string, IEnumerable<DeliveryOption>>()
                    {
                        {
                            "0095",
                            new List<DeliveryOption>
                            {
                                new DeliveryOption
                                {
                                    // Delivery options are listed under the single store key
                                    // "0095": in-store, curbside, delivery and drive-thru, with
                                    // TypeId 1, 3, 5 and 7. A lookup with any other store number
                                    // finds no entry in this dictionary.
                                    DisplayLabel = "In-Store",
                                    InformationText = null,
                                    SubText = "Pickup",
                                    Typecode = "INSTR",
                                    TypeId = 1
                                },
                                new DeliveryOption
                                {
                                    DisplayLabel = "Curbside",
                                    InformationText = null,
                                    SubText = "Allow 20 minutes before pickup.",
                                    Typecode = "CURB",
                                    TypeId = 3
                                },
                                new DeliveryOption
                                {
                                    DisplayLabel = "Delivery",
                                    InformationText = "You can have your Mitavel prescriptions delivered to you through ScriptDrop, a third-party service.",
                                    SubText = "$5 delivery fee.",
                                    Typecode = "DLVRY",
                                    TypeId = 5
                                },
                                new DeliveryOption
                                {
                                    DisplayLabel = "Drive-thru Pickup",
                                    InformationText = null,
                                    SubText = "Allow 20 minutes before pickup.",
                                    Typecode = "DRIVE",
                                    TypeId = 7
                                }
                            }
                        }
                    }
                }
            };
        }
        #endregion

        #region method GetOrderDetail
        /// <summary>
        /// Returns the same fixed order after a two-second delay, whatever id is passed: OrderId 1,
        /// status AUTHORIZED, and a default DateTime as the order date.
        /// </summary>
        public async Task<FacadeResponseModel<OrderModel>> GetOrderDetail(long id)
        {
            await Task.Delay(2000);
            return new FacadeResponseModel<OrderModel>
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Lock = 0,
                Model = new OrderModel()
                {
                    OrderDt = default(DateTime),
                    OrderId = 1,
                    PayStatus = PayStatus.AUTHORIZED,
                    OrderItems = new List<OrderItemModel>()
                    {
                        new OrderItemModel()
                        {
                            // The order holds one item, while ItemCount is set to 3 independently,
                            // so the two values are not derived from each other.
                            ControlledSubstance = false,
                            HipaaSigRequired = false,
                            ItemID = 1234,
                            ItemInfo = new ItemInfoModel()
                            {
                                ItemLocator = new ItemLocatorModel()
                                {
                                    FillType = FillType.REFILL_OF_A_FILL,
                                    FillNum = 0,
                                    PartialFillNum = 0,
                                    PrescriptionNum = "9876543",
                                    StoreNum = "1234",
                                    Selected = false
                                },
                                Medication = new MedicationModel()
                                {
                                    DeaSchedule = 0,
                                    DispensedNdc = string.Empty,
                                    DispensedProductName = "SAMPLE MEDICINE",
                                    GcnSeq = "0",
                                    WrittenNdc = string.Empty,
                                    WrittenProductName = "SAMPLE MEDICINE"
                                },
                                PatientFirstName = "Sam",
                                PatientLastName = "Sample",
                                PatientNumber = 1234567,
                                PriceAmount = 32
                            }
                        }
                    },
                    ItemCount = 3,
                    OrderTotal = new OrderTotalModel()
                    {
                        AuthorizedAmt = 14,
                        BalanceDue = 15,
                        CancellationAmt = 16,
                        OfflineCaptureAmt = 17,
                        OfflineRefundAmt = 18,
                        OnlineCaptureAmt = 19,
                        OnlineRefundAmt = 20
                    },
                    Pharmacy = new PharmacyDetailModel(new PharmacySummaryModel("Test Store", "1212 Fake St.", "Lakeland", "FL", "33884", "8630000000", null,28.0563051,-82.0730254,"1234"),null),
                    Placed = true,
                    TransactionHistory = new List<PaymentTransactionModel>()
                    {
                        new PaymentTransactionModel()
                        {
                            // The history holds one transaction of each type: AUTHORIZE,
                            // ONLINE_REFUND, AUTHORIZE_CANCEL and CAPTURE. Each is for 20 on the
                            // same card, with a default date.
                            CardNum = "1234",
                            CardType = "VISA",
                            TransactionAmt = 20,
                            TransactionDt = default(DateTime),
                            AuthCode = "123123123123",
                            TransactionType = TransactionType.AUTHORIZE,
                            FsaTransaction = false
                        },
                        new PaymentTransactionModel()
                        {
                            CardNum = "1234",
                            CardType = "VISA",
                            TransactionAmt = 20,
                            TransactionDt = default(DateTime),
                            AuthCode = "123123123123",
                            TransactionType = TransactionType.ONLINE_REFUND,
                            FsaTransaction = false
                        },
                        new PaymentTransactionModel()
                        {
                            CardNum = "1234",
                            CardType = "VISA",
                            TransactionAmt = 20,
                            TransactionDt = default(DateTime),
                            AuthCode = "123123123123",
                            TransactionType = TransactionType.AUTHORIZE_CANCEL,
                            FsaTransaction = false
                        },
                        new PaymentTransactionModel()
                        {
                            CardNum = "1234",
                            CardType = "VISA",
                            TransactionAmt = 20,
                            TransactionDt = default(DateTime),
                            AuthCode = "123123123123",
                            TransactionType = TransactionType.CAPTURE,
                            FsaTransaction = false
                        }
                    }
                }
            };
        }
        #endregion

        #region method GetOrderHistory
        /// <summary>
        /// The date range is not applied. Every call returns the same three orders, with dates
        /// taken from DateTime.Now at the time of the call. ConfirmCart and FinalizeCart build on
        /// this result.
        /// </summary>
        public async Task<FacadeResponseModel<OrderListModel>> GetOrderHistory(DateTime? from, DateTime? to)
        {
            await Task.Delay(2000);
            var response = new FacadeResponseModel<OrderListModel>
            {
                ResponseStatus = VelreTixStatus.SUCCESS,
                Lock = 0,
                Model = new OrderListModel
                {
                    Orders = new List<OrderModel>
                    {
                        new OrderModel
                        {
                            // The first order is dated now and has status SUBMITTED. It is the
                            // only one whose pharmacy gets an opening schedule from GetShedule and
                            // a content dictionary.
                            OrderDt = DateTime.Now,
                            OrderId = 7735,
                            PayStatus = PayStatus.SUBMITTED,
                            OrderItems = new List<OrderItemModel>()
                            {
                                new OrderItemModel()
                                {
                                    ControlledSubstance = false,
                                    HipaaSigRequired = false,
                                    ItemID = 1234,
                                    ItemInfo = new ItemInfoModel()
                                    {
                                        ItemLocator = new ItemLocatorModel()
                                        {
                                            FillType = FillType.REFILL_OF_A_FILL,
                                            FillNum = 0,
                                            PartialFillNum = 0,
                                            PrescriptionNum = "9876543",
                                            StoreNum = "1234",
                                            Selected = false
                                        },
                                        Medication = new MedicationModel()
                                        {
                                            DeaSchedule = 0,
                                            DispensedNdc = string.Empty,
                                            DispensedProductName = "SAMPLE MEDICINE",
                                            GcnSeq = "0",
                                            WrittenNdc = string.Empty,
                                            WrittenProductName = "SAMPLE MEDICINE"
                                        },
                                        PatientFirstName = "Sam",
                                        PatientLastName = "Sample",
                                        PatientNumber = 1234567,
                                        PriceAmount = 32
                                    }
                                }
                            },
                            ItemCount = 3,
                            OrderTotal = new OrderTotalModel()
                            {
                                AuthorizedAmt = 14,
                                BalanceDue = 15,
                                CancellationAmt = 16,
                                OfflineCaptureAmt = 17,
                                OfflineRefundAmt = 18,
                                OnlineCaptureAmt = 19,
                                OnlineRefundAmt = 20
                            },
                            Pharmacy = new PharmacyDetailModel(new PharmacySummaryModel("Test Store", "1212 Fake St.", "Lakeland", "FL", "33884", "8630000000", null,28.0563051,-82.0730254,"1234", GetShedule()),
                                null, null, null, null, null, false,
                                new Dictionary<string, List<Content>>
                                {
                                    {
                                        InitiativeContentConstants.DLV,
                                        new List<Content>
                                        {
                                            new Content { ResourceKey = string.Empty, Language = Language.EN_US, Value = string.Empty, IsHidden = false },
                                            new Content { ResourceKey = string.Empty, Language = Language.ES_US, Value = string.Empty, IsHidden = false },
                                            new Content { ResourceKey = string.Empty, Language = Language.EN_US, Value = string.Empty, IsHidden = false },
                                            new Content { ResourceKey = string.Empty, Language = Language.ES_US, Value = string.Empty, IsHidden = false }
                                        }
                                    }
                                }),
                            Placed = true,
                            TransactionHistory = new List<PaymentTransactionModel>()
                            {
                                new PaymentTransactionModel()
                                {
                                    // This order has a single AUTHORIZE transaction for 20. Each
                                    // of the other two orders below also has one.
                                    CardNum = "1234",
                                    CardType = "VISA",
                                    TransactionAmt = 20,
                                    TransactionDt = default(DateTime),
                                    AuthCode = "123123123123",
                                    TransactionType = TransactionType.AUTHORIZE,
                                    FsaTransaction = false
                                }
                            }
                        },
                        new OrderModel
                        {
                            OrderDt = DateTime.Now.AddMonths(-1),
                            OrderId = 2,
                            PayStatus = PayStatus.PENDING_POST_AUTH,
                            OrderItems = new List<OrderItemModel>()
                            {
                                new OrderItemModel()
                                {
                                    // The second order is dated one month back with status
                                    // PENDING_POST_AUTH and an item price of 132.
                                    ControlledSubstance = false,
                                    HipaaSigRequired = false,
                                    ItemID = 1234,
                                    ItemInfo = new ItemInfoModel()
                                    {
                                        ItemLocator = new ItemLocatorModel()
                                        {
                                            FillType = FillType.REFILL_OF_A_FILL,
                                            FillNum = 0,
                                            PartialFillNum = 0,
                                            PrescriptionNum = "9876543",
                                            StoreNum = "1234",
                                            Selected = false
                                        },
                                        Medication = new MedicationModel()
                                        {
                                            DeaSchedule = 0,
                                            DispensedNdc = string.Empty,
                                            DispensedProductName = "SAMPLE MEDICINE",
                                            GcnSeq = "0",
                                            WrittenNdc = string.Empty,
                                            WrittenProductName = "SAMPLE MEDICINE"
                                        },
                                        PatientFirstName = "Sam",
                                        PatientLastName = "Sample",
                                        PatientNumber = 1234567,
                                        PriceAmount = 132
                                    }
                                }
                            },
                            ItemCount = 3,
                            OrderTotal = new OrderTotalModel()
                            {
                                AuthorizedAmt = 20,
                                BalanceDue = 15,
                                CancellationAmt = 16,
                                OfflineCaptureAmt = 17,
                                OfflineRefundAmt = 18,
                                OnlineCaptureAmt = 19,
                                OnlineRefundAmt = 20
                            },
                            Pharmacy = new PharmacyDetailModel(new PharmacySummaryModel("Test Store", "1212 Fake St.", "Lakeland", "FL", "33884", "8630000000", null,28.0563051,-82.0730254,"1234"),null),
                            Placed = true,
                            TransactionHistory = new List<PaymentTransactionModel>()
                            {
                                new PaymentTransactionModel()
                                {
                                    CardNum = "1234",
                                    CardType = "VISA",
                                    TransactionAmt = 20,
                                    TransactionDt = default(DateTime),
                                    AuthCode = "123123123123",
                                    TransactionType = TransactionType.AUTHORIZE,
                                    FsaTransaction = false
                                }
                            }
                        },
                        new OrderModel
                        {
                            OrderDt = DateTime.Now.AddMonths(-1),
                            OrderId = 2,
                            PayStatus = PayStatus.FAILED,
                            OrderItems = new List<OrderItemModel>()
                            {
                                new OrderItemModel()
                                {
                                    // The third order has the same OrderId 2 and date as the
                                    // second, and differs from it only in the FAILED status.
                                    ControlledSubstance = false,
                                    HipaaSigRequired = false,
                                    ItemID = 1234,
                                    ItemInfo = new ItemInfoModel()
                                    {
                                        ItemLocator = new ItemLocatorModel()
                                        {
                                            FillType = FillType.REFILL_OF_A_FILL,
                                            FillNum = 0,
                                            PartialFillNum = 0,
                                            PrescriptionNum = "9876543",
                                            StoreNum = "1234",
                                            Selected = false
                                        },
                                        Medication = new MedicationModel()
                                        {
                                            DeaSchedule = 0,
                                            DispensedNdc = string.Empty,
                                            DispensedProductName = "SAMPLE MEDICINE",
                                            GcnSeq = "0",
                                            WrittenNdc = string.Empty,
                                            WrittenProductName = "SAMPLE MEDICINE"
                                        },
                                        PatientFirstName = "Sam",
                                        PatientLastName = "Sample",
                                        PatientNumber = 1234567,
                                        PriceAmount = 132
                                    }
                                }
                            },
                            ItemCount = 3,
                            OrderTotal = new OrderTotalModel()
                            {
                                AuthorizedAmt = 20,
                                BalanceDue = 15,
                                CancellationAmt = 16,
                                OfflineCaptureAmt = 17,
                                OfflineRefundAmt = 18,
                                OnlineCaptureAmt = 19,
                                OnlineRefundAmt = 20
                            },
                            Pharmacy = new PharmacyDetailModel(new PharmacySummaryModel("Test Store", "1212 Fake St.", "Lakeland", "FL", "33884", "8630000000", null,28.0563051,-82.0730254,"1234"), null),
                            Placed = true,
                            TransactionHistory = new List<PaymentTransactionModel>()
                            {
                                new PaymentTransactionModel()
                                {
                                    // As in the other orders, the transaction date is a default
                                    // DateTime and not the order date.
                                    CardNum = "1234",
                                    CardType = "VISA",
                                    TransactionAmt = 20,
                                    TransactionDt = default(DateTime),
                                    AuthCode = "123123123123",
                                    TransactionType = TransactionType.AUTHORIZE,
                                    FsaTransaction = false
                                }
                            }
                        }
                    },
                    Cart = null,
                    Langauge = Language.EN_US,
                    ZeroDollarOrder = false
                }
            };
            return response;
        }
        #endregion

        #region method GetShedule
        /// <summary>
        /// Builds seven daily entries, from today through six days ahead, each open from 08:00 to
        /// 20:00 local time. Only the first order in GetOrderHistory uses it.
        /// </summary>
        private List<PharmacyTime> GetShedule()
        {            
            var today = DateTime.Now;
            // AddDays handles month and year rollover. On the 30th of a 30-day month, for example,
            // tommorow falls on the 1st of the next month, so taking its Year, Month and Day below
            // always gives a valid date.
            var tommorow = DateTime.Now.AddDays(1);
            var second = DateTime.Now.AddDays(2);
            var third = DateTime.Now.AddDays(3);
            var fourth = DateTime.Now.AddDays(4);
            var fifth = DateTime.Now.AddDays(5);
            var sixth = DateTime.Now.AddDays(6);
            return new List<PharmacyTime>
            {
                new PharmacyTime
                {
                    // Each entry keeps the calendar day of its offset date but replaces the time
                    // with a fixed hour, so the current time of day never leaks into the schedule.
                    OpenTime = new DateTime(today.Year, today.Month, today.Day, 8, 0, 0),
                    CloseTime = new DateTime(today.Year, today.Month, today.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime
                {
                    OpenTime = new DateTime(tommorow.Year, tommorow.Month, tommorow.Day, 8, 0, 0),
                    CloseTime = new DateTime(tommorow.Year, tommorow.Month, tommorow.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime
                {
                    OpenTime = new DateTime(second.Year, second.Month, second.Day, 8, 0, 0),
                    CloseTime = new DateTime(second.Year, second.Month, second.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime
                {
                    OpenTime = new DateTime(third.Year, third.Month, third.Day, 8, 0, 0),
                    CloseTime = new DateTime(third.Year, third.Month, third.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime
                {
                    OpenTime = new DateTime(fourth.Year, fourth.Month, fourth.Day, 8, 0, 0),
                    CloseTime = new DateTime(fourth.Year, fourth.Month, fourth.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime
                {
                    OpenTime = new DateTime(fifth.Year, fifth.Month, fifth.Day, 8, 0, 0),
                    CloseTime = new DateTime(fifth.Year, fifth.Month, fifth.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime
                {
                    OpenTime = new DateTime(sixth.Year, sixth.Month, sixth.Day, 8, 0, 0),
                    CloseTime = new DateTime(sixth.Year, sixth.Month, sixth.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                }
            };
        }
        #endregion

        #region method GetOrderInstacartUrl
        /// <summary>
        /// Returns a constant URL string at once as a completed task, with no delay, whatever
        /// orderId is passed.
        /// </summary>
        public Task<string> GetOrderInstacartUrl(long orderId)
        {
            return Task.FromResult("https://www.instacart.com/rx/orders/3GMdw44?retailer_id=57");
        }
        #endregion
    }
    #endregion
}
