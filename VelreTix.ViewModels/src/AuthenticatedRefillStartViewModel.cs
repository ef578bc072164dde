using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace VelreTix.ViewModels
{
    /// <summary>
    /// Authenticated refill start form view model
    /// </summary>
    public class AuthenticatedRefillStartViewModel : RefillBaseViewModel
    {
        private ObservableCollection<AuthenticatedRefillSummaryViewModel> _manualItems;

        private ObservableCollection<AuthenticatedRefillSummaryViewModel> _listItems;

        /// <summary>
        /// Additional Rxs that were added manually
        /// </summary>
        public ObservableCollection<AuthenticatedRefillSummaryViewModel> ManualItems
        {
            get
            {
                // Returns a new empty collection while nothing is set, so Items and the counts
                // never see null, but items added to that returned collection are lost.
                return _manualItems ?? new ObservableCollection<AuthenticatedRefillSummaryViewModel>();
            }
            set
            {
                _manualItems = value;
                OnPropertyChanged(nameof(ManualItems));
                // Items is rebuilt from both lists, so it and the counts must be re-announced
                // whenever either list is replaced.
                OnPropertyChanged(nameof(Items));
                UpdateCount();
            }
        }

        /// <summary>
        /// Available rxs that are eligble for refill.
        /// </summary>
        public ObservableCollection<AuthenticatedRefillSummaryViewModel> ListItems
        {
            get
            {
                return _listItems ?? new ObservableCollection<AuthenticatedRefillSummaryViewModel>();
            }
            set
            {
                _listItems = value;
                OnPropertyChanged(nameof(ListItems));
                OnPropertyChanged(nameof(Items));
                UpdateCount();
            }
        }

        /// <summary>
        /// Unified list of eligble and manully added rxs.
        /// </summary>
        public ObservableCollection<AuthenticatedRefillSummaryViewModel> Items => new ObservableCollection<AuthenticatedRefillSummaryViewModel>(ListItems.Concat(ManualItems));

        /// <summary>
        /// Number of order-selected prescriptions
        /// </summary>
        public int SelectedItemsCount => Items.Count(rx => rx.IsSelected);

        /// <summary>
        /// Number of prescriptions already added to the order (from another store usually)
        /// </summary>
        public int OrderItemsCount => Order.Refills.Count();

        /// <summary>
        /// Whether another prescription can still be added
        /// </summary>
        public bool IsAddAnotherEnabled => SelectedItemsCount < 20;

        public AuthenticatedRefillStartViewModel(RefillOrderViewModel order, IEnumerable<AuthenticatedRefillSummaryViewModel> list = null, IEnumerable<string> selectedRxs = null) : base(order)
        {
            LoadRefillableList(list, selectedRxs);
        }
        /// <summary>
        /// Validates if the number of selected rxs is more than 0 but less than 20
        /// </summary>
        /// <returns>is valid</returns>
        public bool Validate()
        {

            // Zero selected fails first with NoPrescriptionSelected; more than 20 fails with
            // MaximumPrescriptionSelected.
            if (SelectedItemsCount <= 0)
            {
                Error = ViewModelError.NoPrescriptionSelected;
                return false;
            }

            if (SelectedItemsCount > 20)
            {
                Error = ViewModelError.MaximumPrescriptionSelected;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Syncs ViewModel state with the Order instance
        /// </summary>
        public void SyncOrder()
        {
            // Replaces Order.Refills with only the selected items, upper-casing names; unselected
            // items are removed from the order.
            Order.Refills = Items.Where(rx => rx.IsSelected).Select(rx =>
            {
                var model = new RxRefillModel()
                {
                    PrescriptionNumber = rx.PrescriptionNumber,
                    PatientLastName = rx.PatientLastName?.ToUpper(),
                    PatientFirstName = rx.PatientFirstName?.ToUpper(),
                    MedicationName = rx.MedicationName?.ToUpper()
                };
                return model;
            }).ToList();
        }

        /// <summary>
        /// Updates cound properties
        /// </summary>
        public void UpdateCount()
        {
            OnPropertyChanged(nameof(SelectedItemsCount));
            OnPropertyChanged(nameof(OrderItemsCount));
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
        }

        /// <summary>
        /// Select all or deselect all.
        /// </summary>
        public void SelectAll()
        {
            // If every item in both lists is already selected this clears all; otherwise it
            // selects all. Two empty lists count as all selected and are cleared.
            var deselect = ListItems.All(rx => rx.IsSelected) && ManualItems.All(rx => rx.IsSelected);

            // Lists are reassigned instead of edited in place so the setters raise change events
            // and refresh the counts.
            ListItems = new ObservableCollection<AuthenticatedRefillSummaryViewModel>(ListItems.Select(rx => { rx.IsSelected = !deselect; return rx; }).ToList());
            ManualItems = new ObservableCollection<AuthenticatedRefillSummaryViewModel>(ManualItems.Select(rx => { rx.IsSelected = !deselect; return rx; }).ToList());
        }

        /// <summary>
        /// Adds new RxSummaryViewModel to the manual collection, enabling both the checkbox and api-selected prescriptions access to the refill submit button.
        /// </summary>
        /// <param name="item">RxSummaryViewModel to be added</param>
        public void AddManualItem(RxSummaryViewModel item)
        {
            // Either list can reject the item as a duplicate; a rejection sets Error and the item
            // is not added.
            if (!RemoveDuplicate(ListItems, item)) return;
            if (!RemoveDuplicate(ManualItems, item)) return;

            // Names are trimmed and upper-cased before the copy is made so manual items match the
            // case that SyncOrder sends.
            item.PatientFirstName = item.PatientFirstName?.Trim()?.ToUpper();
            item.PatientLastName = item.PatientLastName?.Trim()?.ToUpper();
            // Index is the count of manual items before this one is added, so the first manual
            // item gets 0.
            var list = ManualItems.Concat(new List<AuthenticatedRefillSummaryViewModel> { new AuthenticatedRefillSummaryViewModel(item) { IsSelected = true, IsManual = true, Index = ManualItems?.Count ?? 1 } });
            ManualItems = new ObservableCollection<AuthenticatedRefillSummaryViewModel>(list);
        }

        /// <summary>
        /// Sets select flag on all available rx items
        /// </summary>
        /// <param name="rxNumber">Rx prescription number</param>
        /// <param name="storeNumber">Rx store number</param>
        public void SetSelected(string rxNumber, string storeNumber)
        {
            // Returns early when no item has this Rx number; an item must match both Rx and store
            // numbers to be selected.
            if (!Items.Any(rx => rx.RxNumber == rxNumber)) return;

            var selectedItem = Items.FirstOrDefault(rx => rx.RxNumber == rxNumber && rx.StoreNumber == storeNumber);
            if (selectedItem == null) return;
            selectedItem.IsSelected = true;
            // Selection is changed in place, so change events are raised by hand for the lists and
            // counts.
            OnPropertyChanged(nameof(ListItems));
            OnPropertyChanged(nameof(Items));
            UpdateCount();
        }

        /// <summary>
        /// Loads eligble prescriptions to refill
        /// </summary>
        /// <param name="list">List that will be loaded in to ListItems</param>
        /// <param name="selectedRxs">List of selected numbers</param>
        private void LoadRefillableList(IEnumerable<AuthenticatedRefillSummaryViewModel> list, IEnumerable<string> selectedRxs)
        {
            if (list == null || !list.Any()) return;

            // Only refillable items are kept; each is selected when its prescription number is in
            // selectedRxs, and a null selectedRxs selects none.
            var refillableItems = list.Where(rx => rx.IsRefillable).Select(rx =>
            {
                rx.IsSelected = selectedRxs?.Contains(rx.PrescriptionNumber) ?? false;
                return rx;
            });

            // Runs through the ListItems setter so Items and the counts are announced.
            ListItems = new ObservableCollection<AuthenticatedRefillSummaryViewModel>(refillableItems);
        }

        /// <summary>
        /// Removes item from list if has the same Rx number and Store number
        /// If the same prescription sent from delivery page, compare them based on last name
        /// </summary>
        /// <param name="list">List to be modified</param>
        /// <param name="item">Item to delete if already exists</param>
        /// <returns>true if duplicate not found | false if duplicate was found and cannot be removed</returns>
        private bool RemoveDuplicate(ObservableCollection<AuthenticatedRefillSummaryViewModel> list, RxSummaryViewModel item)
        {
            var alreadyAdded = list.FirstOrDefault(rx => rx.RxNumber == item.RxNumber && rx.StoreNumber == item.StoreNumber);

            if (alreadyAdded != null)
            {
                // A matching item that is unselected and refillable or manual may be re-added; a
                // selected or non-refillable match is reported as already added.
                if (!alreadyAdded.IsSelected && (alreadyAdded.IsRefillable || alreadyAdded.IsManual))
                {
                    // A match from the eligible list must carry the same last name, compared
                    // lowercase with right single quotes turned into apostrophes.
                    if (!alreadyAdded.IsManual && !alreadyAdded.PatientLastName.ToLower().Equals(StringFormatter.ReplaceRightSingleQuoteWithApostrophe(item.PatientLastName.ToLower())))
                    {
                        Error = ViewModelError.PrescriptionNumberInvalid;
                        return false;
                    }
                    // The new item takes the medication name of the matching entry.
                    item.MedicationName = alreadyAdded.MedicationName;
                    // Removed from the ListItems or ManualItems collection itself, so the copy
                    // added next is the only one.
                    list.Remove(alreadyAdded);
                }
                else
                {
                    Error = ViewModelError.RxPrescriptionAlreadyAdded;
                    return false;
                }
            }

            return true;
        }
    }
}
