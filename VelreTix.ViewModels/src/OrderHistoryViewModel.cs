/*
 * Loads a customer's order history from the order service and turns each order into an item view
 * model with its lines grouped by patient and its payments filtered by pay status.
 * GetHistory(days) converts a day count into a date range for GetHistory(from, to). That method
 * replaces Items, reapplies the sort last chosen and sets State. GetDetails fetches a single order
 * and maps it the same way, but returns it instead of touching Items. Both loaders send failures
 * through SetErrorStateByException. Items changes reach the view only through its setter, which
 * also raises HasItems and HasNoItems.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace VelreTix.ViewModels
{
    public class OrderHistoryViewModel : ViewModelWithStateBase
    {
        #region Private Variables

        private readonly IOrderService _orderService;
        /// <summary>
        /// Remembers the last sort chosen, starting as DateDescending, so each reload comes back in
        /// the same order.
        /// </summary>
        private OrderHistorySort _sort;
        /// <summary>
        /// Stays null until the first assignment. The Items getter covers that case.
        /// </summary>
        private ObservableCollection<OrderHistoryItemViewModel> _items;

        #endregion

        #region Public Properties

        public string CustomDateRange { get; set; }

        /// <summary>
        /// These two flags are computed from Items and are refreshed only when the Items setter
        /// raises their change notifications.
        /// </summary>
        public bool HasItems => Items.Any();

        public bool HasNoItems => !Items.Any();

        public ObservableCollection<OrderHistoryItemViewModel> Items
        {
            // Never returns null. Before the first assignment, each read yields a new empty
            // collection, so changes have to go through the setter.
            get => _items ?? new ObservableCollection<OrderHistoryItemViewModel>();
            set
            {
                _items = value;
                // All three notifications are raised so that views bound to the computed flags
                // refresh along with the list.
                OnPropertyChanged(nameof(Items));
                OnPropertyChanged(nameof(HasItems));
                OnPropertyChanged(nameof(HasNoItems));
            }
        }

        #endregion

        #region Constructor

        public OrderHistoryViewModel(IOrderService orderService = null)
        {
            _orderService = orderService ?? Locator.Current.GetService<IOrderService>();
            // State starts as None, which tells the view that no load has been attempted yet.
            _sort = OrderHistorySort.DateDescending;
            State = ViewModelState.None;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// For days = 30, from is now minus 30 days and to is now. The two reads of DateTime.Now
        /// are separate, so they can differ slightly.
        /// </summary>
        public async Task GetHistory(int days)
        {
            var to = DateTime.Now;
            var from = DateTime.Now;

            from = from.AddDays(-days);
            await GetHistory(from, to);
        }

        /// <summary>
        /// Null bounds are passed to the service unchanged.
        /// </summary>
        public async Task GetHistory(DateTime? from = null, DateTime? to = null)
        {
            // The check avoids setting Loading again if a load is already in progress.
            if (State != ViewModelState.Loading)
                State = ViewModelState.Loading;

            try
            {
                var result = await _orderService.GetOrderHistory(from, to);

                if (result == null)
                    throw new Exception("No history returned.");

                // NoOrdersInRange is treated like Success, so an empty range shows as an empty
                // list instead of an error. A null Model is replaced by an empty OrderListModel.
                if (result.ResponseStatus != VelreTixStatus.Success && 
                    result.ResponseStatus != VelreTixStatus.NoOrdersInRange)
                    throw new VelreTixStatusException(result.ResponseStatus);

                Items = MapOrderHistoryToItems(result.Model ?? new OrderListModel());
                
                // The mapped list arrives in service order, so the stored sort is applied again
                // before State becomes Loaded.
                this.Sort(_sort);

                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                // A null result, a failed status or a mapping error all end here. Items keeps
                // whatever it held before.
                SetErrorStateByException(ex);
            }
        }

        /// <summary>
        /// Sorts <see cref="Items"/> by the given <see cref="OrderHistorySort"/> and keeps it for later loads.
        /// </summary>
        /// <param name="sort">The <see cref="OrderHistorySort"/> indicating how to sort the collection of <see cref="OrderHistoryItemViewModel"/>.</param>
        public void Sort(OrderHistorySort sort)
        {
            // Each case builds a new collection through the setter so that the view and the
            // computed flags update. A value not listed leaves Items unchanged but is still
            // stored.
            switch (sort)
            {
                case OrderHistorySort.DateDescending:
                    Items = new ObservableCollection<OrderHistoryItemViewModel>(
                        Items.OrderByDescending(t => t.Date));
                    break;

                case OrderHistorySort.DateAscending:
                    Items = new ObservableCollection<OrderHistoryItemViewModel>(
                        Items.OrderBy(t => t.Date));
                    break;

                case OrderHistorySort.CostDescending:
                    Items = new ObservableCollection<OrderHistoryItemViewModel>(
                        Items.OrderByDescending(t => t.Cost));
                    break;

                case OrderHistorySort.CostAscending:
                    Items = new ObservableCollection<OrderHistoryItemViewModel>(
                        Items.OrderBy(t => t.Cost));
                    break;
            }

            _sort = sort;
        }

        /// <summary>
        /// Unlike GetHistory, this requires strict Success and a non-null Model. On any failure it
        /// sets the error state and returns null. The result is never added to Items.
        /// </summary>
        public async Task<OrderHistoryItemViewModel> GetDetails(long orderId)
        {
            State = ViewModelState.Loading;             

            try
            {
                var orderDetailResponse = await _orderService.GetOrderDetail(orderId);

                if(orderDetailResponse == null)
                    throw new Exception("Request response is empty.");

                if (orderDetailResponse.ResponseStatus != VelreTixStatus.Success)
                    throw new VelreTixStatusException(orderDetailResponse.ResponseStatus);

                if(orderDetailResponse.Model == null)
                    throw new Exception("Request response body model is empty.");

                OrderModel order = orderDetailResponse.Model;

                State = ViewModelState.Loaded;

                return new OrderHistoryItemViewModel
                {
                    Id = order.OrderId,
                    Date = order.OrderDt,
                    Status = order.PayStatus,                    
                    Patients = MapOrderItemsToItems(order.OrderItems),
                    Pharmacy = order.Pharmacy,
                    Cost = order.DisplayTotal,
                    Count = order.ItemCount,                    
                    PaymentSummaries = MapTransactions(order.PayStatus, order.TransactionHistory),
                };
            }
            catch(Exception ex)
            {
                this.Log().Info($"Could not get order details because {ex}");
                SetErrorStateByException(ex);                
                return null;
            }            
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Maps the orders of an <see cref="OrderListModel"/> to a collection of <see cref="OrderHistoryItemViewModel"/>.
        /// </summary>
        /// <param name="orderHistory">The <see cref="OrderListModel"/> holding the orders.</param>
        /// <returns>The newly created collection of <see cref="OrderHistoryItemViewModel"/>.</returns>
        private ObservableCollection<OrderHistoryItemViewModel> MapOrderHistoryToItems(OrderListModel orderHistory)
        {
            // When Orders is null, the Select is skipped and items stays null, which the return
            // below replaces with an empty collection.
            var items = orderHistory.Orders?.Select(o => new OrderHistoryItemViewModel
            {
                Id = o.OrderId,
                Date = o.OrderDt,
                Status = o.PayStatus,                
                Patients = MapOrderItemsToItems(o?.OrderItems),
                Pharmacy = o.Pharmacy,
                Cost = o.DisplayTotal,
                Count = o.ItemCount,                
                PaymentSummaries = MapTransactions(o.PayStatus, o.TransactionHistory),
            }).ToList();

            return new ObservableCollection<OrderHistoryItemViewModel>(
                items ?? new List<OrderHistoryItemViewModel>());
        }

        /// <summary>
        /// Groups order items by patient number, keeping the order in which patients and items
        /// first appear. For example, items for patients 5, 7 and 5 give two groups: patient 5 with
        /// two items and patient 7 with one.
        /// </summary>
        private ObservableCollection<CartPatientWithItemsViewModel> MapOrderItemsToItems(IEnumerable<OrderItemModel> items)
        {
            List<CartPatientWithItemsViewModel> patientsWithItems = new List<CartPatientWithItemsViewModel>();

            if (items == null || !items.Any())
                return new ObservableCollection<CartPatientWithItemsViewModel>(patientsWithItems);

            foreach (var item in items)
            {                
                // A group is created the first time a patient number appears, with an empty item
                // collection.
                if(!patientsWithItems.Any(l => l.PatientNumber == item.ItemInfo.PatientNumber))
                {
                    //theres a patent item that nees to be added
                    patientsWithItems.Add(new CartPatientWithItemsViewModel
                    {
                        PatientNumber = item.ItemInfo.PatientNumber.GetValueOrDefault(), //this wont be null since the order belongs to just these patients anyways
                        PatientName = $"{item.ItemInfo.PatientFirstName} {item.ItemInfo.PatientLastName}",
                        PatientType = PatientTypes.Guardian, //override this; we dont want to show the star here
                        Items = new ObservableCollection<CartItemViewModel>()
                    });
                }

                // Finds the patient's group by the position of its patient number in the list.
                var index = patientsWithItems.Select(t => t.PatientNumber).ToList().IndexOf(item.ItemInfo.PatientNumber.GetValueOrDefault());

                //now that the master list contains the parent, we can add the cart item to the corresponding patients cart items                
                var itemList = patientsWithItems[index].Items.ToList();
                // The items are copied, extended and reassigned as a new collection instead of
                // being added in place. PrescriptionNumber joins prescription and store number,
                // for example 1234567 and 89 give "1234567-89".
                itemList.Add(new CartItemViewModel(null)
                {
                    Cost = item.ItemInfo.PriceAmount.GetValueOrDefault(),
                    MedicationName = item.ItemInfo.Medication.WrittenProductName,
                    PrescriptionNumber = $"{item.ItemInfo.PrescriptionNum}-{item.ItemInfo.StoreNum}",
                    IsSelected = true,
                    FillType = item.ItemInfo.ItemLocator.FillType,
                    FillNumber = item.ItemInfo.ItemLocator.FillNum,
                    PartialFillNumber = item.ItemInfo.ItemLocator.PartialFillNum,
                });

                //now we can assign the new collection to this collection of patients with items
                patientsWithItems[index].Items = new ObservableCollection<CartItemViewModel>(itemList);
            }

            return new ObservableCollection<CartPatientWithItemsViewModel>(patientsWithItems);                
        }

        /// <summary>
        /// Null or empty transactions produce an empty list. Otherwise only the transactions that
        /// FilterTransactions keeps for this status are mapped.
        /// </summary>
        private List<OrderHistoryItemPaymentViewModel> MapTransactions(PayStatus status, List<PaymentTransactionModel> transactions)
        {
            if (transactions == null || !transactions.Any())
                return new List<OrderHistoryItemPaymentViewModel>();

            return FilterTransactions(status, transactions).Select(t => {

                var cardnum = t.CardNum;
                // Only the last four characters of the card number are kept, for example
                // "1234567890123456" becomes "3456". Numbers of four or fewer characters are kept
                // whole.
                if (cardnum.Length > 4)
                {
                    cardnum = cardnum.Substring(cardnum.Length - 4);
                }

                return new OrderHistoryItemPaymentViewModel
                {
                    TransactionType = t.TransactionType,
                    Amount = t.TransactionAmt.GetValueOrDefault(),
                    CardType = t.CardType,
                    CardNumber = cardnum,
                    IsFSA = t.FsaTransaction,
                    AuthCode = t.AuthCode,
                    HasAuth = status != PayStatus.Void,
                };
            }).ToList();
        }

        /// <summary>
        /// Ordering by TransactionType first means the returned list is grouped by type in enum
        /// order, whichever status branch is taken.
        /// </summary>
        public static List<PaymentTransactionModel> FilterTransactions(PayStatus status, IEnumerable<PaymentTransactionModel> items)
        {
            if (items == null)
            {
                return new List<PaymentTransactionModel>();
            }

            //make sure everything is ordered by transaction type first
            items = items.OrderBy(i => i.TransactionType);

            switch (status)
            {
                // Orders that never completed payment show only their authorizations.
                case PayStatus.Unpaid:
                case PayStatus.Failed:
                case PayStatus.NoRecord:
                case PayStatus.NotInitiated:
                    return items
                        .Where(t => t.TransactionType == TransactionType.Authorization)
                        .ToList();

                // Refunded orders show refunds and authorizations.
                case PayStatus.Refunded:
                    return items
                        .Where(t => t.TransactionType == TransactionType.Refund || t.TransactionType == TransactionType.Authorization)
                        .ToList();

                // Refunds that are pending or failed, and voided orders in the next case, show
                // refunds, captures and cancellations.
                case PayStatus.RefundInProcess:
                case PayStatus.RefundFailed:
                    return items
                        .Where(t => t.TransactionType == TransactionType.Refund || t.TransactionType == TransactionType.Capture || t.TransactionType == TransactionType.Cancel)
                        .ToList();

                case PayStatus.Voided:
                    return items
                        .Where(t => t.TransactionType == TransactionType.Refund || t.TransactionType == TransactionType.Capture || t.TransactionType == TransactionType.Cancel)
                        .ToList();

                // Paid and any status not listed keep every transaction.
                case PayStatus.Paid:
                default:
                    return items.ToList();
            }
        }

        #endregion
    }
}
