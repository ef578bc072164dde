using System;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// This type does not override Equals or GetHashCode, so instances compare by reference, unlike
    /// most models here.
    /// </summary>
    public class RxSummaryItemModel
    {
        /// <summary>
        /// Every argument is optional and defaults to null. RefillRemaining sits between AmountDue
        /// and LastFilledDate in the parameter list, so positional callers must follow that order.
        /// </summary>
        public RxSummaryItemModel(long? PatientNumber = null, PrescriptionStatus? Status = null, string ProductName = null, string RxNumber = null, string Dosage = null, double? AmountDue = null, double? RefillRemaining = null, DateTime? LastFilledDate = null, DateTime? DueForRefillBy = null, DateTime? RefillableUntil = null, string ReplacedByRxNumber = null, bool? IsRefillable = null, bool? IsAutoRefill = null, bool? IsMedSync = null, bool? IsHidden = null)
        {
            this.PatientNumber = PatientNumber;
            this.Status = Status;
            this.ProductName = ProductName;
            this.RxNumber = RxNumber;
            this.Dosage = Dosage;
            this.AmountDue = AmountDue;
            this.LastFilledDate = LastFilledDate;
            this.DueForRefillBy = DueForRefillBy;
            this.RefillableUntil = RefillableUntil;
            this.ReplacedByRxNumber = ReplacedByRxNumber;
            this.IsRefillable = IsRefillable;
            this.IsAutoRefill = IsAutoRefill;
            this.IsMedSync = IsMedSync;
            this.IsHidden = IsHidden;
            this.RefillRemaining = RefillRemaining;
        }
        
        /// <summary>
        /// Gets or Sets PatientNumber
        /// </summary>
        public long? PatientNumber { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        public PrescriptionStatus? Status { get; set; }

        /// <summary>
        /// Gets or Sets ProductName
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Gets or Sets RxNumber
        /// </summary>
        public string RxNumber { get; set; }

        /// <summary>
        /// Gets or Sets Dosage
        /// </summary>
        public string Dosage { get; set; }

        /// <summary>
        /// Gets or Sets AmountDue
        /// </summary>
        public double? AmountDue { get; set; }

        /// <summary>
        /// Gets or Sets RefillRemaining
        /// </summary>
        public double? RefillRemaining { get; set; }

        /// <summary>
        /// Gets or Sets LastFilledDate
        /// </summary>
        public DateTime? LastFilledDate { get; set; }

        /// <summary>
        /// Gets or Sets DueForRefillBy
        /// </summary>
        public DateTime? DueForRefillBy { get; set; }

        /// <summary>
        /// Gets or Sets RefillableUntil
        /// </summary>
        public DateTime? RefillableUntil { get; set; }

        /// <summary>
        /// Gets or Sets ReplacedByRxNumber
        /// </summary>
        public string ReplacedByRxNumber { get; set; }

        /// <summary>
        /// Gets or Sets IsRefillable
        /// </summary>
        public bool? IsRefillable { get; set; }

        /// <summary>
        /// Gets or Sets IsAutoRefill
        /// </summary>
        public bool? IsAutoRefill { get; set; }

        /// <summary>
        /// Gets or Sets IsMedSync
        /// </summary>
        public bool? IsMedSync { get; set; }

        /// <summary>
        /// Gets or Sets IsHidden
        /// </summary>
        public bool? IsHidden { get; set; }

    }

}
