/*
 * Holds a prescription cart grouped by patient and narrowed to one pharmacy, and drives the order
 * service calls that load, roll back, update and finalize that cart. GetItems fetches the item
 * catalog, groups it by patient in MapPatients, and looks up pharmacies for the items' facility
 * ids in GetPharmacies. It then assigns Patients and Pharmacies, whose setters raise change
 * notifications for the dependent computed properties. Totals, counts and validity are recomputed
 * on every read from GetPrescriptions, filtered to the selected pharmacy's facility id, so
 * RefreshList must be called after selections change. UpdateCart sends the selected items and then
 * calls FinalizeCart, while State moves through Loading to Ready or to an error state set from the
 * caught exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using Splat;
using ResponseStatus = VelreTix.DomainModel.VelreTixStatus;

namespace VelreTix.ViewModels
{
    public class CartViewModel : ViewModelWithStateBase
    {
        #region Private Fields
        private readonly IRxService _rxService;
        private readonly IOrderService _orderService;
        private readonly IPharmacyService _pharmacyService;
        private readonly IPatientService _patientService;
        private readonly ICacheService _cacheService;
        /// <summary>
        /// Keys in the form "prescriptionNumber-storeNumber" that MapPatients uses to preselect
        /// items; it defaults to an empty list so Contains never runs on null.
        /// </summary>
        private readonly List<string> _selectedRxs;

        /// <summary>
        /// Preferred facility, consulted by the SelectedPharmacy getter only while no pharmacy has
        /// been assigned explicitly.
        /// </summary>
        private readonly string _facilityId;

        private List<CartPatientWithItemsViewModel> _patients;
        private List<Pharmacy> _pharmacies;
        private Pharmacy _selectedPharmacy;

        /// <summary>
        /// Both are recomputed on each access, so every read of TotalCost,
        /// SelectedPrescriptionCount or IsValid walks all patients again.
        /// </summary>
        private List<CartItemViewModel> SelectedPrescriptions => GetPrescriptions(true);
        private List<CartItemViewModel> AllPrescriptions => GetPrescriptions();
        #endregion Private Fields

        #region Public Properties
        public List<CartPatientWithItemsViewModel> Patients
        {
            // Returns a new empty list when unset, so callers can enumerate without null checks;
            // anything added to that returned list is not kept.
            get { return _patients ?? (new List<CartPatientWithItemsViewModel>()); }
            set
            {
                _patients = value;
                // The setter raises FilteredPatients rather than Patients itself, and RefreshList
                // then notifies the derived totals.
                OnPropertyChanged(nameof(FilteredPatients));
                RefreshList();
            }
        }

        public List<Pharmacy> Pharmacies
        {
            get { return _pharmacies ?? (new List<Pharmacy>()); }
            set
            {
                _pharmacies = value;
                OnPropertyChanged(nameof(Pharmacies));
                // Because SelectedPharmacy falls back to this list, replacing it can change the
                // effective selection even when nothing was assigned to SelectedPharmacy.
                OnPropertyChanged(nameof(SelectedPharmacy));
                OnPropertyChanged(nameof(FilteredPatients));
                OnPropertyChanged(nameof(HasStores));
                OnPropertyChanged(nameof(SelectedShoppingCenterName));
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public Pharmacy SelectedPharmacy
        {
            // Resolution order is the explicit selection, then the pharmacy whose FacilityID
            // equals the constructor's facilityId, then the first pharmacy, then null for an empty
            // list. Example: with no explicit choice, facilityId "12" and pharmacies with ids "7"
            // and "12", the "12" pharmacy is returned; with facilityId "99" the "7" pharmacy is
            // returned.
            get
            {
                if (_selectedPharmacy != null)
                {
                    return _selectedPharmacy;
                }

                if (!String.IsNullOrEmpty(_facilityId))
                {
                    var selectedPharmacy = Pharmacies
                        .FirstOrDefault(p => p?.PharmacySummary?.FacilityID == _facilityId);

                    if (selectedPharmacy != null) return selectedPharmacy;
                }

                return Pharmacies.FirstOrDefault();
            }
            set
            {
                _selectedPharmacy = value;
                OnPropertyChanged(nameof(FilteredPatients));
                OnPropertyChanged(nameof(SelectedShoppingCenterName));
                OnPropertyChanged(nameof(IsValid));
                RefreshList();
            }
        }

        /// <summary>
        /// Rebuilt on every read, so bindings receive new patient wrapper objects after each
        /// notification.
        /// </summary>
        public ObservableCollection<CartPatientWithItemsViewModel> FilteredPatients => GetFilteredPatients();

        /// <summary>
        /// Yields an empty string rather than null when there is no pharmacy or summary.
        /// </summary>
        public string SelectedShoppingCenterName => SelectedPharmacy?.PharmacySummary?.ShoppingCenterName ?? "";

        public bool HasStores => Pharmacies.Any();

        public double TotalCost
        {
            get
            {
                // Sums only items selected at the selected pharmacy; items selected under other
                // facilities are left out, and the result is 0.0 when nothing is selected.
                return SelectedPrescriptions?.Sum(p => p.Cost) ?? 0.0;
            }
        }

        public int SelectedPrescriptionCount
        {
            get
            {
                return SelectedPrescriptions?.Count() ?? 0;
            }
        }

        public bool IsValid => SelectedPrescriptions?.Any() ?? false;
        /// <summary>
        /// With no items at the pharmacy this compares 0 with 0 and is true, so
        /// SelectAllPrescriptions with no toggle then chooses false.
        /// </summary>
        public bool AreAllSelected => AllPrescriptions.Count == SelectedPrescriptionCount;
        /// <summary>
        /// Requires at least one selection. Example: two selected items costing 0 each give true,
        /// while no selection gives false even though the total is 0.
        /// </summary>
        public bool IsZeroDollar => TotalCost <= 0 && SelectedPrescriptionCount > 0;
        #endregion Public Properties


        #region Constructor
        /// <summary>
        /// Every service argument is optional and is resolved from the Splat locator when null, so
        /// tests can pass substitutes.
        /// </summary>
        public CartViewModel(List<CartPatientWithItemsViewModel> patients = null, string facilityId = null, List<string> selectedRxs = null, IRxService rxService = null, IPharmacyService pharmacyService = null, IOrderService orderService = null, IPatientService patientService = null, ICacheService cacheService = null)
        {
            _selectedRxs = selectedRxs ?? (new List<string>());
            _facilityId = facilityId;

            _rxService = rxService ?? Locator.Current.GetService<IRxService>();
            _pharmacyService = pharmacyService ?? Locator.Current.GetService<IPharmacyService>();
            _orderService = orderService ?? Locator.Current.GetService<IOrderService>();
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
            _cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();

            // A non-empty patient list makes the cart usable at once and leaves State unchanged;
            // otherwise Initial lets the first GetItems call query the service instead of
            // returning early.
            if (patients != null && patients.Any())
            {
                this.Patients = patients;
            }
            else
            {
                this.State = ViewModelState.Initial; // Need this state to cause a refresh.
            }
        }
        #endregion Constructor

        #region Public Methods
        
        /// <summary>
        /// Call this after changing any item's IsSelected, because these computed properties hold
        /// no stored values and bindings only re-read them on notification.
        /// </summary>
        public void RefreshList()
        {
            OnPropertyChanged("SelectedPrescriptionCount");
            OnPropertyChanged("TotalCost");
            OnPropertyChanged("AreAllSelected");
            OnPropertyChanged("IsValid");
            OnPropertyChanged("IsZeroDollar");
        }

        /// <summary>
        /// Clears the selection of items whose FacilityId differs from the given id and leaves
        /// matching items as they are.
        /// </summary>
        public void UncheckOtherPharmacies(string facilityId)
        {
            foreach (var patient in Patients)
            {
                    foreach (var item in patient.Items)
                    {
                        if (item.FacilityId != facilityId)
                        {
                            item.IsSelected = false;
                    }
                }
                // Wrapping the same items in a new collection replaces the instance, so views
                // bound to the Items property see a change.
                patient.Items = new ObservableCollection<CartItemViewModel>(patient.Items);
            }
            OnPropertyChanged(nameof(Patients));
        }

        /// <summary>
        /// Matches on shopping center name, not facility id; the first match wins, and an empty
        /// name or no match leaves the selection unchanged.
        /// </summary>
        public void SelectPharmacy(string pharmacyName)
        {
            if (string.IsNullOrEmpty(pharmacyName)) return;
            var pharmacy = Pharmacies?
                .FirstOrDefault(p => p.PharmacySummary?.ShoppingCenterName == pharmacyName);

            if (pharmacy != null)
            {
                SelectedPharmacy = pharmacy;
            }
        }

        /// <summary>
        /// Rolls back a pending finalization and then reloads the cart with forceGetItems set.
        /// </summary>
        public async Task CancelCart(bool selectAll = false)
        {
            try
            {
                if (State != ViewModelState.Loading)
                {
                    State = ViewModelState.Loading;
                }

                var sentRx = await _orderService.FinalizeRollback();
                if (sentRx == null) throw new Exception("EX|No response returned.");

                // Warning and FinalizationException are accepted alongside Success; any other
                // status is raised as VelreTixStatusException and ends in the catch below.
                if (sentRx.ResponseStatus != ResponseStatus.Success && sentRx.ResponseStatus != ResponseStatus.Warning && sentRx.ResponseStatus != ResponseStatus.FinalizationException)
                    throw new VelreTixStatusException(sentRx.ResponseStatus);

                _cacheService.Invalidate("RX_CATALOG"); // Added to ensure Rx Statuses are updated.

                // Passing forceGetItems true stops GetItems from calling CancelCart again on
                // another FinalizationException; that status is then raised as an error, so the
                // two methods cannot loop.
                await this.GetItems(true, selectAll);
            }
            catch (Exception ex)
            {
                // Exceptions from the rollback call, its status check or the cache invalidation
                // land here and set the error state.
                LogHost.Log(this).Debug($"Finalization rollback failed because: {ex}");
                this.SetErrorStateByException(ex);
            }
        }

        /// <summary>
        /// Returns early unless State is Initial or the call is forced, so repeated visits reuse
        /// the loaded data.
        /// </summary>
        public async Task GetItems(bool forceGetItems = false, bool selectAll = false)
        {
            if (State != ViewModelState.Initial && !forceGetItems)
                return; // Don't have to requery if already in the cart.

            if (State != ViewModelState.Loading)
            {
                State = ViewModelState.Loading;
            }

            // Both start empty, so on failure Patients and Pharmacies are reset to empty lists and
            // any earlier cart is cleared.
            IEnumerable<CartPatientWithItemsViewModel> items = new List<CartPatientWithItemsViewModel>();
            IEnumerable<Pharmacy> pharmacies = new List<Pharmacy>();
            try
            {
                var returnedCart = await _orderService.GetItemCatalog();
                if (returnedCart == null)
                    throw new ViewModelException(ViewModelError.InvalidCart);

                // An unforced load that finds a pending finalization hands off to CancelCart,
                // which rolls back and reloads with force; the return skips the assignments below
                // because the reload performs its own.
                if (!forceGetItems && returnedCart.ResponseStatus == ResponseStatus.FinalizationException)
                {
                    await CancelCart(selectAll);
                    return;
                }

                if (returnedCart.ResponseStatus != ResponseStatus.Success)
                    throw new VelreTixStatusException(returnedCart.ResponseStatus);

                // An empty item list is treated as an invalid cart, so an empty cart ends in the
                // error state rather than Ready.
                if (returnedCart.Model?.ItemList == null || !returnedCart.Model.ItemList.Any())
                    throw new ViewModelException(ViewModelError.InvalidCart);

                var itemList = returnedCart.Model.ItemList;

                var patients = await MapPatients(itemList);

                pharmacies = await GetPharmacies(patients);

                items = patients;

                // Ready is set only on success, but the assignments that follow the catch run in
                // both cases.
                State = ViewModelState.Ready;
            }

            catch (Exception ex)
            {
                LogHost.Log(this).Debug($"EX|error retrieving rx list for cart: ${ex}");
                this.SetErrorStateByException(ex);
            }

            Patients = items?.ToList();

            Pharmacies = pharmacies?.ToList();

            // Selection runs after Pharmacies is assigned, so GetPrescriptions filters by the
            // newly resolved pharmacy.
            if (selectAll)
            {
                SelectAllPrescriptions(true);
            }
        }

        /// <summary>
        /// With no toggle this flips the state: it selects everything unless everything is already
        /// selected. Only items at the selected pharmacy are touched.
        /// </summary>
        public void SelectAllPrescriptions(bool? toggle = null)
        {
            var doSelection = toggle ?? !AreAllSelected;

            foreach (var prescription in AllPrescriptions)
            {
                prescription.IsSelected = doSelection;
            }

            RefreshList();
        }

        /// <summary>
        /// Returns null after setting the error state on any failure; State reaches Ready only
        /// inside FinalizeCart.
        /// </summary>
        public async Task<OrderListModel> UpdateCart()
        {
            State = ViewModelState.Loading;

            // Captured before any await, so only items selected at the current pharmacy at call
            // time are sent.
            var prescriptions = GetPrescriptions(true);

            try
            {
                var queriedRx = await _orderService.GetCart();

                // A pending finalization is rolled back before the update, and the rollback result
                // is discarded.
                if (queriedRx.ResponseStatus == ResponseStatus.FinalizationException)
                {
                    var _ = await _orderService.FinalizeRollback();
                }

                // Each locator is built from the item's fill fields and RxNumber, with FacilityId
                // sent as the store number.
                var updatedCart = await _orderService.UpdateCart(prescriptions.Select(
                                                    rx =>
                                                        new ItemLocatorModel()
                                                        {
                                                            FillNum = rx.FillNumber,
                                                            FillType = rx.FillType,
                                                            PartialFillNum = rx.PartialFillNumber,
                                                            PrescriptionNum = rx.RxNumber,
                                                            Selected = rx.IsSelected,
                                                            StoreNum = rx.FacilityId,
                                                        }).ToList()
                                                        ).ConfigureAwait(false);

                if (updatedCart == null)
                    throw new Exception("No cart found.");

                if (updatedCart.ResponseStatus != ResponseStatus.Success)
                    throw new VelreTixStatusException(updatedCart.ResponseStatus);

                if (updatedCart.Model == null || updatedCart.Model.CartItems == null || !updatedCart.Model.CartItems.Any())
                    throw new Exception("No cart found.");

                var finalCart = await FinalizeCart(updatedCart.Model).ConfigureAwait(false);

                // A null result means FinalizeCart has already set the error state; the first
                // item's identifiers are logged before returning null.
                if (finalCart == null)
                {
                    var firstItem = updatedCart.Model.CartItems?.FirstOrDefault();
                    LogHost.Log(this).Error("finalizecart model empty from Facade, First RxNumber = " + firstItem?.ItemInfo?.PrescriptionNum + ", Store number = " + firstItem?.ItemInfo?.StoreNum);
                    return null;
                }
               
                // Only zero-dollar orders clear the three caches, and an invalidation failure is
                // logged without affecting the returned order.
                if (finalCart.ZeroDollarOrder)
                {
                    try
                    {
                        _cacheService.Invalidate("RX_LIST"); // Added to ensure Rx Statuses are updated.
                        _cacheService.Invalidate("RX_CATALOG"); // Added to ensure Rx Statuses are updated.
                        _cacheService.Invalidate("RX_STATUSES"); // Added to ensure Rx Statuses are updated.
                    }

                    catch (Exception ex)
                    {
                        LogHost.Log(this).Debug($"EX|There was an issue invalidating the caches: {ex}");
                    }
                }

                return finalCart;
            }
            catch (Exception e)
            {
                this.SetErrorStateByException(e);
                return null;
            }
        }

        /// <summary>
        /// Takes patients from the pharmacy-filtered view that have at least one selected item; a
        /// null SelectedItems counts as none.
        /// </summary>
        public List<CartPatientWithItemsViewModel> GetSelectedPatients()
        {
            var selectedPatients = new List<CartPatientWithItemsViewModel>();

            if (FilteredPatients == null) return selectedPatients;

            var patients = FilteredPatients.Where(p => p.SelectedItems?.Any() ?? false);

            if (patients == null || !patients.Any()) return selectedPatients;

            return patients.ToList();

        }

        /// <summary>
        /// Groups catalog items by patient number in first-seen order, numbering Index 0, 1, 2 by
        /// first appearance. Example: items for patients 5, 8, 5 give a group for patient 5 at
        /// index 0 holding two items and a group for patient 8 at index 1. PatientType comes from
        /// the patient list and falls back to Adult.
        /// </summary>
        private async Task<List<CartPatientWithItemsViewModel>> MapPatients(List<ItemInfoModel> items)
        {
            var list = new List<CartPatientWithItemsViewModel>();
            var patientList = new List<Patient>();
            try
            {
                var pResult = await _patientService.GetPatientList();

                if (pResult != null && pResult.ResponseStatus == ResponseStatus.Success)
                {
                    if (pResult?.Model != null)
                    {
                        patientList = pResult.Model;
                    }
                }
            }

            catch (Exception ex)
            {
                // A failed patient list lookup is logged and swallowed, so the cart still loads
                // with Adult as the default type.
                LogHost.Log(this).Debug($"EX|Could not get patient list: {ex}");
            }
            
            var index = 0;
            foreach (var item in items)
            {
                var patientIndex = list.FindIndex(p => p.PatientNumber == item.PatientNumber);
                if (patientIndex < 0)
                {
                    var apiPatient =  patientList.FirstOrDefault(p => p.PatientNumber == item.PatientNumber);
                    
                    list.Add(new CartPatientWithItemsViewModel
                    {
                        PatientNumber = item.PatientNumber.GetValueOrDefault(),
                        PatientName = $"{item.PatientFirstName} {item.PatientLastName}",
                        PatientType = apiPatient?.PatientType ?? PatientTypes.Adult,
                        Index = index++,
                        Items = new ObservableCollection<CartItemViewModel>()
                    });
                    // Finds the group just added, which is the last element of the list.
                    patientIndex = list.FindIndex(p => p.PatientNumber == item.PatientNumber);
                }

                // The key "PrescriptionNum-StoreNum" matches the _selectedRxs format; prescription
                // 123 at store 45 gives "123-45" and is preselected if that string was passed in.
                // A missing price becomes a Cost of 0.
                list[patientIndex].Items.Add(new CartItemViewModel(this)
                {
                    PrescriptionNumber = $"{item.ItemLocator.PrescriptionNum}-{item.ItemLocator.StoreNum}",
                    Cost = item.PriceAmount.GetValueOrDefault(),
                    MedicationName = item.Medication.DispensedProductName,
                    IsSelected = _selectedRxs.Contains($"{item.ItemLocator.PrescriptionNum}-{item.ItemLocator.StoreNum}"),
                    FillType = item.ItemLocator.FillType,
                    FillNumber = item.ItemLocator.FillNum,
                    PartialFillNumber = item.ItemLocator.PartialFillNum,
                });

            }

            return list;

        }

      
        /// <summary>
        /// Collects the distinct facility ids across all items and resolves them in one call. A
        /// null response, a non-success status or null models give an empty list, so HasStores is
        /// false and no pharmacy is selected.
        /// </summary>
        private async Task<IEnumerable<Pharmacy>> GetPharmacies(IEnumerable<CartPatientWithItemsViewModel> patients)
        {
            var list = new List<string>(patients.SelectMany(rx => rx.Items.Select(r => r.FacilityId)).Distinct().ToList());

            
            var returnedPharmacies = await _pharmacyService.SearchPharmacyByFacilityIdList(list).ConfigureAwait(false);
            if (returnedPharmacies == null || returnedPharmacies.ResponseStatus != ResponseStatus.Success || returnedPharmacies?.Models == null)
                return new List<Pharmacy>();

            return returnedPharmacies.Models;
        }
        #endregion Public Methods

        /// <summary>
        /// Finalizes with the updated cart's payment session id on a fixed Mobile channel in
        /// English. Non-zero orders must carry a store order list and zero-dollar orders an order
        /// list; otherwise the exception sets the error state and null is returned.
        /// </summary>
        public async Task<OrderListModel> FinalizeCart(CartModel cart)
        {
            if (State != ViewModelState.Loading)
            {
                State = ViewModelState.Loading;
            }
            
            try
            {
                var order = await _orderService.FinalizeCart(
                    new FinalizeRequestModel()
                    {
                        Channel = Channel.Mobile,
                        Language = Language.English,
                        SessionId = cart.PaymentSessionId
                    }
                    );
                if (order == null)
                    throw new Exception("No response on cart finalization.");


                if (order.ResponseStatus != ResponseStatus.Success)
                    throw new VelreTixStatusException(order.ResponseStatus);

                if (!order.Model.ZeroDollarOrder)
                {
                    if (order.Model.Cart.StoreOrderList == null || !order.Model.Cart.StoreOrderList.Any())
                        throw new Exception("No store order list found.");
                }

                if (order.Model.ZeroDollarOrder)
                {
                    if (order.Model.Orders == null || !order.Model.Orders.Any())
                        throw new Exception("No order list found.");
                }

                var result = order.Model;
                State = ViewModelState.Ready;
                return result;
            }
              catch (Exception e)
            {
                SetErrorStateByException(e);
                return null;
            }
        }

        /// <summary>
        /// Returns an empty list when the selected pharmacy has no facility id; otherwise it
        /// returns all items, or only selected ones, across patients whose FacilityId equals that
        /// id.
        /// </summary>
        private List<CartItemViewModel> GetPrescriptions(bool isSelected = false)
        {
            if (SelectedPharmacy?.PharmacySummary?.FacilityID == null) return new List<CartItemViewModel>();
            return Patients
                ?.SelectMany(p => isSelected ? p.SelectedItems : p.Items)
                .Where(r => r.FacilityId == SelectedPharmacy?.PharmacySummary?.FacilityID)
                .ToList() ?? new List<CartItemViewModel>();
        }

        /// <summary>
        /// Builds a new wrapper per patient holding only the items at the selected facility and
        /// renumbers Index from 0 in filtered order. Example: patients A (facility 7), B (facility
        /// 12) and C (7 and 12) with facility 7 selected give A at index 0 and C at index 1 holding
        /// only its facility-7 item. The item objects are shared with Patients, so selections made
        /// through this view change the same items.
        /// </summary>
        private ObservableCollection<CartPatientWithItemsViewModel> GetFilteredPatients()
        {
            var list = new List<CartPatientWithItemsViewModel>();
            if (Patients == null || string.IsNullOrEmpty(SelectedPharmacy?.PharmacySummary?.FacilityID))
                return new ObservableCollection<CartPatientWithItemsViewModel>(list);

            var patientList = Patients.Where(p => p.Items.Any(i => i.FacilityId == SelectedPharmacy.PharmacySummary.FacilityID));
            var index = 0;
            var newList = patientList
                .Select(p =>
                {
                    var itemList = p.Items.Where(i => i.FacilityId == SelectedPharmacy?.PharmacySummary?.FacilityID);
                    return new CartPatientWithItemsViewModel
                    {
                        Index = index++,
                        PatientName = p.PatientName,
                        PatientNumber = p.PatientNumber,
                        PatientType = p.PatientType,
                        Items = new ObservableCollection<CartItemViewModel>(itemList)
                    };
                });
            if (newList != null)
            {
                list = newList.ToList();
            }
            return new ObservableCollection<CartPatientWithItemsViewModel>(list);
        }
    }
}
