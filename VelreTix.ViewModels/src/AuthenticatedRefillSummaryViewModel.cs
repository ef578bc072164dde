using VelreTix.Common.Resources;
using System;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Refill list entry that adds selection, manual-origin and ordering data to a prescription
    /// summary; equality is by Rx and store number.
    /// </summary>
    public class AuthenticatedRefillSummaryViewModel : RxSummaryViewModel, IEquatable<AuthenticatedRefillSummaryViewModel>
    {
        private bool _isSelected;

        /// <summary>
        /// Is rx selected to be refilled
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
                // The accessible name depends on IsSelected, so it is re-announced on every
                // change.
                OnPropertyChanged(nameof(ToggleButtonAutomationNameProperty));
            }
        }

        /// <summary>
        /// Is item manually added
        /// </summary>
        public bool IsManual { get; set; }

        /// <summary>
        /// Prescription index in the refill process
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Automation property of toggle switch for rx prescription
        /// </summary>
        public string ToggleButtonAutomationNameProperty
        {
            get
            {
                if (!IsSelected)
                {
                    return string.Format(AppResources.AP_NAME_RX_REFILL_BTN_UNSLCT, MedicationName);
                }
                else
                {
                    return string.Format(AppResources.AP_NAME_RX_REFILL_BTN_SLCT, MedicationName);
                }
            }
        }

        /// <summary>
        /// With no source summary, the item stays blank and Index keeps its default of 0, not the
        /// index argument.
        /// </summary>
        public AuthenticatedRefillSummaryViewModel(RxSummaryViewModel rx = null, int index = 1) : base(null)
        {
            if (rx == null) return;

            // copy base
            PatientFirstName = rx.PatientFirstName;
            PatientLastName = rx.PatientLastName;
            RxNumber = rx.RxNumber;
            StoreNumber = rx.StoreNumber;
            PatientNumber = rx.PatientNumber;
            AmountDue = rx.AmountDue;
            MedicationName = rx.MedicationName;
            MedicationDosage = rx.MedicationDosage;
            IsHidden = rx.IsHidden;
            IsRefillable = rx.IsRefillable;
            Status = rx.Status;
            LastFillDate = rx.LastFillDate;
            RefillByDate = rx.RefillByDate;
            RefillableUntil = rx.RefillableUntil;
            IsAutoRefill = rx.IsAutoRefill;
            RefillsRemaining = rx.RefillsRemaining;
            AddedManualy = rx.AddedManualy;

            Index = index;
        }

        /// <summary>
        /// Overrides IEquatable method that returns true if two RxSummaryViewModels have the same RxNumber and StoreNumber 
        /// </summary>
        /// <param name="other">The RxNumber and StoreNumber in question</param>
        /// <returns>Whether both items are equal</returns>
        public bool Equals(AuthenticatedRefillSummaryViewModel other)
        {
            // Null numbers compare equal only to null numbers; a null other is never equal.
            if (other == null) return false;
            return object.Equals(RxNumber, other.RxNumber) && object.Equals(StoreNumber, other.StoreNumber);
        }

        /// <summary>
        /// Overrides Object method that generates a hash code from certain values unique to each RxSummaryViewModel
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Null numbers are skipped, so an item with both numbers null hashes to 41.
            var hash = 41;

            if (RxNumber != null)
            {
                hash = (hash * 59) + RxNumber.GetHashCode();
            }

            if (StoreNumber != null)
            {
                hash = (hash * 59) + StoreNumber.GetHashCode();
            }

            return hash;
        }
    }
}
