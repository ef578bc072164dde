/*
 * Runs the cart confirmation and card payment step for a pharmacy order. The constructor groups
 * cart items into per-patient view models, from which totals and validity are derived.
 * CreateSession opens a POPS session whose card list fills Cards and SelectedCard. GetCards,
 * AddCard and UseNewCard reuse that session and call CreateSession instead once it has expired.
 * SubmitOrder and UseNewCard hand each payment callback to CompleteOrder, which calls
 * AuthorizeOrder and then retries, records a partial payment, or confirms the cart, reporting an
 * AuthStatus to the caller's action. _session is shared state read by most methods, so
 * CreateSession must have completed first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using POPS.Xam;
using Splat;
using Xamarin.Forms;
using Customer = POPS.Xam.Customer;
using Address = POPS.Xam.Address;
using Status = VelreTix.DomainModel.VelreTixStatus;

namespace VelreTix.ViewModels
{
    public class CartConfirmViewModel : ViewModelWithStateBase
    {
        /// <summary>
        /// Passed as the user id in every POPS call here: session, card list, add card, checkout,
        /// revalidation and intent to pay.
        /// </summary>
        private const string PopsUserId = "YOUR_POPS_USER_ID";

        private readonly IOrderService _orderService;
        private readonly ICacheService _cacheService;
        private readonly ICustomerService _customerService;
        private readonly ISettings _settings;
        /// <summary>
        /// Used three ways: as StoreOrderId (cast to int) when authorizing, as Oid when confirming,
        /// and as the suffix of _popsOrderId.
        /// </summary>
        private readonly long _orderId;

        /// <summary>
        /// Caches the customer built by GetCustomer so later checkouts reuse it. It stays null when
        /// the fetch fails, so the next call tries again.
        /// </summary>
        private Customer _customer;
        /// <summary>
        /// Set only in the CreateSession callback. It supplies transactionReferenceID,
        /// SessionExpiration and CvvPromptLimit to the other methods.
        /// </summary>
        private SessionResponse _session;

        private ObservableCollection<CartPatientWithItemsViewModel> _selectedPatients;
        private string _pharmacyName;
        private MetaCardData _selectedCard;
        private ObservableCollection<CardPaymentViewModel> _cardPayments;
        /// <summary>
        /// The settings prefix followed by the order id, so prefix "AB" and id 1234 give "AB1234".
        /// With no settings the null prefix formats as empty, giving "1234".
        /// </summary>
        private string _popsOrderId { get { return string.Format("{0}{1}", _settings?.POPS_ORDER_PREFIX, _orderId); } }

        public ObservableCollection<CartPatientWithItemsViewModel> SelectedPatients
        {
            // Returns a new empty collection while the field is null, so the sums below never see
            // null. Anything added to that temporary instance is lost.
            get { return _selectedPatients ?? new ObservableCollection<CartPatientWithItemsViewModel>(); }
            set
            {
                _selectedPatients = value;
                OnPropertyChanged("SelectedPatients");
                // TotalCost, HasCost, SelectedPrescriptionCount and IsValid are computed from
                // SelectedPatients, so they are re-announced here.
                OnPropertyChanged("TotalCost");
                OnPropertyChanged("HasCost");
                OnPropertyChanged("SelectedPrescriptionCount");
                OnPropertyChanged("IsValid");

                // Replacing the patients resets AmountRemaining to the full total, which discards
                // any partial-payment progress.
                AmountRemaining = TotalCost;
                OnPropertyChanged("AmountRemaining");
            }
        }
        public CartModel Cart { get; private set; }
        public string PharmacyName { get { return _pharmacyName; } set { _pharmacyName = value; OnPropertyChanged("PharmacyName"); } }
        /// <summary>
        /// IsValid, HasPaymentMethod and SelectedCardImage all read SelectedCard, so each change
        /// re-announces them.
        /// </summary>
        public MetaCardData SelectedCard { get { return _selectedCard; } set { _selectedCard = value; OnPropertyChanged("SelectedCard"); OnPropertyChanged("IsValid"); OnPropertyChanged("HasPaymentMethod"); OnPropertyChanged("SelectedCardImage"); } }
        public List<MetaCardData> Cards { get; private set; }
        /// <summary>
        /// Same null fallback as SelectedPatients. Only reassignment raises CardPayments and
        /// HasPartialPayments.
        /// </summary>
        public ObservableCollection<CardPaymentViewModel> CardPayments { get{ return _cardPayments ?? new ObservableCollection<CardPaymentViewModel>(); } set{ _cardPayments = value; OnPropertyChanged("CardPayments"); OnPropertyChanged("HasPartialPayments");}}

        public ImageSource SelectedCardImage
        {
            get { return SelectedCard?.BrandImage; }
        }

        public double TotalCost
        {
            // Recomputed on every read. Two patients with items of 10.50 and of 4.25 plus 3.00
            // give 17.75.
            get { return SelectedPatients.Sum(p => p.SelectedItems.Sum(i => i.Cost)); }
        }

        /// <summary>
        /// Raises no notification itself, so each writer calls OnPropertyChanged. It starts at
        /// TotalCost and drops to AmountDue after a partial authorization.
        /// </summary>
        public double AmountRemaining { get; set; }
        public bool HasCost
        {
            get { return TotalCost > 0; }
        }

        public int SelectedPrescriptionCount
        {
            get { return SelectedPatients.Sum(p => p.SelectedItems.Count); }
        }

        public bool IsValid
        {
            // A card is required only when something is owed. Two selected items that total 0 are
            // valid with no card.
            get { return SelectedPrescriptionCount > 0 && (!HasCost || SelectedCard != null); }
        }

        public bool HasPaymentMethod
        {
            get { return SelectedCard != null; }
        }

        public bool HasPartialPayments
        {
            get { return CardPayments != null && CardPayments.Any(); }
        }

        /// <summary>
        /// Any service not passed in is resolved from Splat's Locator.
        /// </summary>
        public CartConfirmViewModel(CartModel cart, long orderId, string pharmacyName, IOrderService orderService = null, ICacheService cacheService = null, ICustomerService customerService = null, ISettings settings = null)
            : base()
        {
            _orderService = orderService ?? Locator.Current.GetService<IOrderService>();
            _cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            _settings = settings ?? Locator.Current.GetService<ISettings>();
            _orderId = orderId;

            Cart = cart;
            // Goes through the setter so that AmountRemaining starts at the cart total.
            SelectedPatients = new ObservableCollection<CartPatientWithItemsViewModel>(ConvertCartToPatients(cart));
            PharmacyName = pharmacyName;

            this.State = ViewModelState.Initialized;
        }

        /// <summary>
        /// Refreshes the saved cards within the current session. The callback runs later, so State
        /// stays InProgress until it sets Complete or an error.
        /// </summary>
        public void GetCards()
        {
            if (State != ViewModelState.InProgress)
                State = ViewModelState.InProgress;

            // Requires a session from CreateSession. An expired session is replaced instead, and
            // the new session's response carries its own card list.
            if (DateTime.Now >= _session.SessionExpiration)
            {
                CreateSession();
                return;
            }

            try
            {
                // The outer try covers only starting the call. Failures inside the callback are
                // handled by the inner try.
                MitavelOnlinePayments.GetCards(_session.transactionReferenceID, PopsUserId, (CardListResponse response) =>
                {
                    try
                    {
                        // A null response is turned into an exception so the catch below logs it
                        // and sets the error state.
                        if (response == null) { throw new Exception("Error retreiving response from POPS"); }

                        UpdateCardList(response.Cardlist);
                        State = ViewModelState.Complete;
                    }
                    catch (Exception ex)
                    {
                        this.Log<CartConfirmViewModel>().Debug("EX|There was an issue with getting cards from POPS: ${0}", ex);
                        SetErrorStateByException(ex);
                    }
                });
            }
            catch (Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|There was an issue with connecting with POPS: ${0}", ex);
                SetErrorStateByException(ex);
            }
        }

        public void CreateSession()
        {
            // A still-valid session is kept and State is left untouched, so repeated calls do not
            // open a new session.
            if (_session != null && DateTime.Now < _session.SessionExpiration)
                return;

            if (State != ViewModelState.InProgress) 
                State = ViewModelState.InProgress;

            try
            {
                MitavelOnlinePayments.CreateSession(new SessionRequest(_settings.POPS_PRODUCT_TYPE, PopsUserId), (SessionResponse response) => {
                    try
                    {
                        // The throw expression means _session is assigned only a non-null
                        // response.
                        _session = response ?? throw new Exception("Error retreiving response from POPS");
                        UpdateCardList(response.CardList);
                        State = ViewModelState.Complete;
                    }
                    catch (Exception ex)
                    {
                        this.Log<CartConfirmViewModel>().Debug("EX|There was an issue with creating a POPS session: ${0}", ex);
                        SetErrorStateByException(ex);
                    }
                });
            }
            catch(Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|There was an issue with connecting with POPS: ${0}", ex);
                SetErrorStateByException(ex);
            }
        }
        /// <summary>
        /// Opens the add-card screen. The third argument is true when no cards are known yet.
        /// </summary>
        public void AddCard()
        {
            if (DateTime.Now >= _session.SessionExpiration)
            {
                CreateSession();
                return;
            }

            try
            {
                MitavelOnlinePayments.DisplayAddCard(_session.transactionReferenceID, PopsUserId, Cards == null || !Cards.Any(), (CardListResponse response) =>
                {
                    try
                    {
                        // A null or empty response leaves Cards and SelectedCard as they were.
                        // Otherwise the first returned card is selected, not the default one that
                        // UpdateCardList prefers.
                        if (response?.Cardlist != null && response.Cardlist.Any())
                        {
                            Cards = response.Cardlist;
                            SelectedCard = Cards.FirstOrDefault();
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Log<CartConfirmViewModel>().Debug("EX|There was an issue with adding a Card through POPS: ${0}", ex);
                        SetErrorStateByException(ex);
                    }
                });
            }
            catch (Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|There was an issue with connecting with POPS: ${0}", ex);
                SetErrorStateByException(ex);
            }

            // Set right after the screen is requested, before its callback runs. The
            // expired-session path returns earlier and skips this.
            this.State = ViewModelState.InputRequired;
        }
        /// <summary>
        /// When the session has expired, only a new session is requested and no checkout starts, so
        /// the caller must call again.
        /// </summary>
        public async Task UseNewCard(Action<AuthStatus, OrderModel> action, int retryCount = 0)
        {
            if (DateTime.Now >= _session.SessionExpiration)
            {
                CreateSession();
                return;
            }

            if (State != ViewModelState.InProgress)
                State = ViewModelState.InProgress;

            try
            {
                var isFirst = Cards == null || !Cards.Any();
                // GetCustomer returns null on failure, and that null is passed to Order as is.
                var customer = await GetCustomer();
                var address = new Address(string.Empty,string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                // Charges the full TotalCost as a float, not AmountRemaining.
                var order = new Order(_popsOrderId, (float)TotalCost, 0, customer, address, string.Empty, string.Empty);
                var checkoutRequest = new CheckoutRequest(_settings.POPS_PRODUCT_TYPE, PopsUserId, order);


                // The async lambda awaits CompleteOrder inside its own try, so failures there set
                // the error state rather than escaping the callback.
                MitavelOnlinePayments.DisplayNewCardCheckout(_session.transactionReferenceID, isFirst, checkoutRequest, async (IntentToPayResponse saveResponse) =>
                {
                    try
                    {
                        await CompleteOrder(saveResponse, action, retryCount);
                    }
                    catch (Exception ex)
                    {
                        this.Log<CartConfirmViewModel>().Debug("EX|There was an issue checking out with a new card: ${0}", ex);
                        SetErrorStateByException(ex);
                    }
                });
            }
            catch (Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|There was an issue checking out with a new card: ${0}", ex);
                SetErrorStateByException(ex);
            }
        }
        /// <summary>
        /// Chooses one of three payment paths. Each passes its response to CompleteOrder along with
        /// the caller's action and retry count.
        /// </summary>
        public void SubmitOrder(Action<AuthStatus, OrderModel> action, int retryCount = 0)
        {
            if (State != ViewModelState.InProgress)
                State = ViewModelState.InProgress;

            try
            {
                float cvvLimit;
                // The CVV prompt applies only if the limit parses. With limit "100", a total of
                // 120 prompts and 80 falls through. An unparsable limit skips this check.
                if (float.TryParse(_session.CvvPromptLimit, out cvvLimit) && TotalCost >= cvvLimit)
                {
                    MitavelOnlinePayments.DisplayRevalidatePrompt(
                        new ValidateRequest(_session.transactionReferenceID, SelectedCard, _popsOrderId, PopsUserId, false),
                        async (IntentToPayResponse revalidateResponse) => {
                            await CompleteOrder(revalidateResponse, action, retryCount);
                        });
                }
                else if (SelectedCard != null && (SelectedCard.RequiresValidation || SelectedCard.IsExpired))
                {
                    // A card flagged as needing validation or as expired is revalidated before
                    // payment.
                    MitavelOnlinePayments.DisplayRevalidatePrompt(
                        new ValidateRequest(_session.transactionReferenceID, SelectedCard, _popsOrderId, PopsUserId, false),
                        async (IntentToPayResponse validateResponse) =>
                        {
                            await CompleteOrder(validateResponse, action, retryCount);
                        });
                }
                else
                {
                    // Otherwise the selected card's reference id is saved as an intent to pay with
                    // no prompt.
                    MitavelOnlinePayments.SaveIntentToPay(
                        new IntentToPayRequest(_session.transactionReferenceID, SelectedCard?.ReferenceId, _popsOrderId, PopsUserId, false),
                        async (IntentToPayResponse saveResponse) => {
                            await CompleteOrder(saveResponse, action, retryCount);
                        });
                }
            }
            catch (Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|There was an issue connecting with POPS to save an intent to pay: {0}", ex);
                SetErrorStateByException(ex);
                // Failing to start any path is reported to the caller directly. Otherwise results
                // arrive through CompleteOrder.
                action?.Invoke(AuthStatus.Error, null);
                return;
            }
        }

        /// <summary>
        /// Asks the order service to roll back finalization. A null response or non-success status
        /// is thrown and routed to SetErrorStateByException.
        /// </summary>
        public async Task Rollback()
        {
            if (State != ViewModelState.InProgress)
                State = ViewModelState.InProgress;

            try
            {
                var orderResponse = await _orderService.FinalizeRollback();

                //Check for success
                if (orderResponse == null)
                {
                    throw new Exception("No response returned.");
                }
                else if (orderResponse.ResponseStatus != Status.Success)
                {
                    throw new VelreTixStatusException(orderResponse.ResponseStatus);
                }

                State = ViewModelState.Complete;
                return;
            }
            catch (Exception ex)
            {
                Log($"EX|Error trying to rollback finalization: {ex}");
                SetErrorStateByException(ex);
            }
        }

        /// <summary>
        /// Success and two authorize error statuses are returned so CompleteOrder can branch on
        /// them. Other statuses, null and exceptions set the error state and return null.
        /// </summary>
        public async Task<FacadeResponseModel<StoreOrderModel>> AuthorizeOrder()
        {
            try
            {
                // _orderId is narrowed to int here.
                var response = await _orderService.Authorize(new AuthorizeRequest()
                {
                    StoreOrderId = (int)_orderId,
                    TransactionReferenceId = _session.transactionReferenceID
                });

                if (response == null)
                {
                    throw new Exception("Could not authorize.");
                }
                else if (response.ResponseStatus != Status.Success && response.ResponseStatus != Status.ErrorApiAuthorizePaymentFailed && response.ResponseStatus != Status.ErrorApiAuthorizeNoValidItems)
                {
                    throw new VelreTixStatusException(response.ResponseStatus);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log($"EX|Error trying to finalize card: {ex}");
                SetErrorStateByException(ex);
            }

            return null;
        }

        /// <summary>
        /// A null or empty list changes nothing. Cards has no change notification, so only
        /// SelectedCard raises one.
        /// </summary>
        private void UpdateCardList(List<MetaCardData> cards)
        {
            if (cards == null || !cards.Any())
                return;

            // The current selection is kept when any card in the new list has the same LastFour.
            // If the selection ends 1111 and the list holds 2222 (default) and 3333, then 2222 is
            // chosen.
            if (SelectedCard == null || !cards.Any(c => c.LastFour == SelectedCard.LastFour))
            {
                var defaultCard = cards.FirstOrDefault(c => c.IsDefault);
                if (defaultCard == null)
                    defaultCard = cards.First();
                SelectedCard = defaultCard;
            }

            Cards = cards;
        }

        /// <summary>
        /// Turns a POPS payment response into an AuthStatus for the caller. A successful response
        /// is authorized against the order, and the authorize status chooses retry, failure,
        /// partial payment or final confirmation.
        /// </summary>
        private async Task CompleteOrder(POPS.Xam.IntentToPayResponse saveResponse, Action<AuthStatus, OrderModel> action, int retryCount = 0)
        {
            try
            {
                if (saveResponse.Success)
                {
                    var response = await AuthorizeOrder();
                    if (response != null)
                    {
                        if (response.ResponseStatus == Status.ErrorApiAuthorizeNoValidItems)
                        {
                            // Resubmits while under API_RETRY_COUNT. With a count of 2, attempts
                            // with retryCount 0 and 1 resubmit, and the attempt at 2 reports
                            // NoValidItems. State stays InProgress meanwhile.
                            if (retryCount < _settings.API_RETRY_COUNT)
                            {
                                // Runs SubmitOrder on the UI thread, since it may display a
                                // revalidation prompt.
                                Device.BeginInvokeOnMainThread(() => SubmitOrder(action, retryCount + 1));
                            }
                            else
                            {
                                State = ViewModelState.Complete;
                                action?.Invoke(AuthStatus.NoValidItems, null);
                            }
                        }
                        else if (response.ResponseStatus == Status.ErrorApiAuthorizePaymentFailed)
                        {
                            State = ViewModelState.Complete;
                            action?.Invoke(AuthStatus.Failure, null);
                        }
                        else if (response?.Model == null)
                        {
                            State = ViewModelState.Complete;
                            action?.Invoke(AuthStatus.Error, null);
                        }
                        else
                        {
                            // The amount just charged is the old remainder minus what is still
                            // due. With AmountRemaining 50 and AmountDue 20, a 30 payment is
                            // recorded and 20 remains.
                            if (response.Model.AmountDue > 0)
                            {
                                var payments = new ObservableCollection<CardPaymentViewModel>(CardPayments);
                                payments.Add(new CardPaymentViewModel()
                                {
                                    BrandName = SelectedCard.Brand.ToString(),
                                    BrandImage = SelectedCard.BrandImage,
                                    Name = SelectedCard.Description,
                                    Amount = AmountRemaining - response.Model.AmountDue,
                                    Number = SelectedCard.LastFour
                                });
                                // The collection is rebuilt and reassigned so the CardPayments and
                                // HasPartialPayments notifications fire. Add on the getter's
                                // result alone raises neither, and while the backing field is null
                                // it would go to a new list that is thrown away.
                                CardPayments = payments;
                                AmountRemaining = response.Model.AmountDue;
                                OnPropertyChanged("AmountRemaining");

                                // Reloads the card list so another card can be chosen for the
                                // remainder.
                                GetCards();
                                action?.Invoke(AuthStatus.PartialPayment, null);
                            }
                            else
                            {
                                // Nothing is left to pay, so the cart is confirmed with an
                                // approved status for this session and order.
                                var finalizeResponse = await ConfirmOrder(new PopsResponseModel() { Tri = _session.transactionReferenceID, Oid = _orderId.ToString(), Status = "APPROVED" });
                                try
                                {
                                    // Cache invalidation has its own try, so a cache failure is
                                    // only logged and does not turn a confirmed order into an
                                    // error.
                                    _cacheService.Invalidate("RX_LIST");
                                    _cacheService.Invalidate("RX_CATALOG");
                                    _cacheService.Invalidate("RX_STATUSES");
                                }
                                catch (Exception ex)
                                {
                                    this.Log<CartConfirmViewModel>().Debug("EX|There was an issue invalidating the caches: {0}", ex);
                                }

                                // ConfirmOrder returns null on any failure or when no order comes
                                // back, which is reported as Error.
                                AuthStatus status = finalizeResponse != null ? AuthStatus.Success : AuthStatus.Error;
                                action?.Invoke(status, finalizeResponse);
                            }

                            State = ViewModelState.Complete;
                        }
                    }
                    else
                    {
                        State = ViewModelState.Complete;
                        action?.Invoke(AuthStatus.Error, null);
                    }
                }
                else
                {
                    // For an unsuccessful response, Failure is reported unless ErrorType is E181,
                    // in which case the caller is not called back at all.
                    if (saveResponse.ErrorType != ErrorType.E181)
                    {
                        action?.Invoke(AuthStatus.Failure, null);
                    }

                    // State stays InProgress for two seconds before it becomes Complete.
                    await Task.Delay(2000);
                    State = ViewModelState.Complete;
                }
            }
            catch (Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|There was an issue confirming the order: {0}", ex);
                SetErrorStateByException(ex);
                // Any exception in this flow, including a missing SelectedCard or session, is
                // reported as Error.
                action?.Invoke(AuthStatus.Error, null);
                return;
            }
        }

        /// <summary>
        /// Confirms the cart through the order service and returns the first order in the model. A
        /// failure sets the error state and returns null.
        /// </summary>
        private async Task<OrderModel> ConfirmOrder(PopsResponseModel popsResponseModel)
        {
            try
            {
                var orderResponse = await _orderService.ConfirmCart(
                    new ConfirmOrderModel()
                    {
                        Channel = Channel.MOB,
                        SessionId = _session.transactionReferenceID,
                        PopsResponseModel = popsResponseModel
                    });

                //Check for success
                if (orderResponse == null)
                {
                    throw new Exception("No response returned.");
                }
                else if (orderResponse.ResponseStatus != Status.Success)
                {
                    throw new VelreTixStatusException(orderResponse.ResponseStatus);
                }

                return orderResponse.Model.Orders.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Log($"EX|Error trying to finalize card: {ex}");
                SetErrorStateByException(ex);
            }

            return null;
        }

        /// <summary>
        /// Builds the POPS customer from the profile, using empty strings for missing name, phone
        /// or email. It returns null on a non-success status or exception, and that null is not
        /// cached.
        /// </summary>
        private async Task<Customer> GetCustomer()
        {
            if (_customer != null)
            {
                return _customer;
            }

            try
            {
                var response = await _customerService.GetCustomer();
                if (response != null && response.ResponseStatus == Status.Success)
                {
                    _customer = new Customer(response.Model?.FirstName ?? "", response.Model?.LastName ?? "", response.Model?.MobilePhone?.PhoneNumber ?? "", response.Model?.Email ?? "");
                    return _customer;
                }
            }
            catch (Exception ex)
            {
                this.Log<CartConfirmViewModel>().Debug("EX|Could not get customer: {0}", ex);
            }

            return null;
        }

        /// <summary>
        /// Groups cart items by patient number in order of first appearance. Items for patients 7,
        /// 3, 7 give two groups: 7 with two items and 3 with one. A null cart yields an empty list.
        /// </summary>
        private List<CartPatientWithItemsViewModel> ConvertCartToPatients(CartModel cart)
        {
            List<CartPatientWithItemsViewModel> newList = new List<CartPatientWithItemsViewModel>();
            foreach(var item in cart?.CartItems ?? new List<CartItemModel>())
            {
                // A missing PatientNumber counts as 0, so all such items share one group.
                var i = newList.Select(p => p.PatientNumber).ToList().IndexOf(item.ItemInfo.PatientNumber.GetValueOrDefault());
                if(i < 0)
                {
                    newList.Add(new CartPatientWithItemsViewModel()
                    {
                        PatientName = item.ItemInfo.PatientFirstName + " " + item.ItemInfo.PatientLastName,
                        PatientNumber = item.ItemInfo.PatientNumber.GetValueOrDefault(),
                        PatientType = PatientTypes.Unknown,
                        Items = new ObservableCollection<CartItemViewModel>()
                    });

                    // The lookup after the add finds the group just appended at the end.
                    i = newList.Select(p => p.PatientNumber).ToList().IndexOf(item.ItemInfo.PatientNumber.GetValueOrDefault());
                }

                // Every item starts selected. PrescriptionNumber joins prescription and store
                // numbers, so 123 and 45 give "123-45", and a missing price counts as 0.
                newList.ElementAt(i).Items.Add(new CartItemViewModel(null)
                {
                    PrescriptionNumber = item.ItemInfo.PrescriptionNum + "-" + item.ItemInfo.StoreNum,
                    Cost = item.ItemInfo.PriceAmount.GetValueOrDefault(),
                    MedicationName = item.ItemInfo.Medication.DispensedProductName,
                    FillNumber = item.ItemInfo.ItemLocator.FillNum,
                    FillType = item.ItemInfo.ItemLocator.FillType,
                    PartialFillNumber = item.ItemInfo.ItemLocator.PartialFillNum,
                    IsSelected = true
                });
            }

            return newList;
        }
    }
}
