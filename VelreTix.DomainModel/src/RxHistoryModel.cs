/*
 * Holds one fill record from a prescription history: fill and sold dates, plus a quantity and a
 * patient-pay amount kept as strings. Equality compares the values of those four fields.
 * GetHashCode mixes the same fields, so equal instances hash alike and the type can key
 * dictionaries or sets. The == and != operators go through object.Equals, which handles nulls
 * before it calls the virtual Equals override.
 */
using System;
using System.Text;

namespace VelreTix.DomainModel
{
    public class RxHistoryModel : IEquatable<RxHistoryModel>
    {
        /// <summary>
        /// Every argument is optional, so a parameterless call yields an instance with all four
        /// fields null.
        /// </summary>
        public RxHistoryModel(DateTime? FillDate = null, DateTime? SoldDate = null, string DispensedQuantity = null, string PatientPayAmount = null)
        {
            this.FillDate = FillDate;
            this.SoldDate = SoldDate;
            this.DispensedQuantity = DispensedQuantity;
            this.PatientPayAmount = PatientPayAmount;
        }
        
        /// <summary>
        /// Gets or Sets FillDate
        /// </summary>
        public DateTime? FillDate { get; set; }

        /// <summary>
        /// Gets or Sets SoldDate
        /// </summary>
        public DateTime? SoldDate { get; set; }

        /// <summary>
        /// Gets or Sets DispensedQuantity
        /// </summary>
        public string DispensedQuantity { get; set; }

        /// <summary>
        /// Gets or Sets PatientPayAmount
        /// </summary>
        public string PatientPayAmount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxHistoryModel {\n");
            // StringBuilder appends nothing for a null date or string, so that line ends right
            // after its label, e.g. "  SoldDate: ". Set dates are formatted with the current
            // culture.
            sb.Append("  FillDate: ").Append(FillDate).Append("\n");
            sb.Append("  SoldDate: ").Append(SoldDate).Append("\n");
            sb.Append("  DispensedQuantity: ").Append(DispensedQuantity).Append("\n");
            sb.Append("  PatientPayAmount: ").Append(PatientPayAmount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The runtime types must match exactly, so a subclass instance never equals a plain
            // RxHistoryModel even when all four fields agree.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxHistoryModel)obj);
        }

        /// <summary>
        /// Returns true if RxHistoryModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxHistoryModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxHistoryModel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A field passes when both sides are null or both hold equal values. Strings compare
            // ordinally and case-sensitively, so a quantity of "30" differs from "30.0" and from
            // "30 ". Evaluation stops at the first mismatch.
            return
                (
                    FillDate == other.FillDate ||
                    FillDate != null &&
                    FillDate.Equals(other.FillDate)
                ) &&
                (
                    SoldDate == other.SoldDate ||
                    SoldDate != null &&
                    SoldDate.Equals(other.SoldDate)
                ) &&
                (
                    DispensedQuantity == other.DispensedQuantity ||
                    DispensedQuantity != null &&
                    DispensedQuantity.Equals(other.DispensedQuantity)
                ) &&
                (
                    PatientPayAmount == other.PatientPayAmount ||
                    PatientPayAmount != null &&
                    PatientPayAmount.Equals(other.PatientPayAmount)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Starts at 41 and, for each non-null field, multiplies by 59 and adds that field's
            // hash; null fields are skipped. With only DispensedQuantity set, the result is 41*59
            // + its hash = 2419 + its string hash. Instances that put the same value in different
            // fields can therefore collide.
            unchecked // Overflow is fine, just wrap
            {
                var hashCode = 41;
                if (FillDate != null)
                {
                    hashCode = (hashCode * 59) + FillDate.GetHashCode();
                }

                if (SoldDate != null)
                {
                    hashCode = (hashCode * 59) + SoldDate.GetHashCode();
                }

                if (DispensedQuantity != null)
                {
                    hashCode = (hashCode * 59) + DispensedQuantity.GetHashCode();
                }

                if (PatientPayAmount != null)
                {
                    hashCode = (hashCode * 59) + PatientPayAmount.GetHashCode();
                }

                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals returns true for two nulls and false when only one side is null;
        /// otherwise it calls the Equals override, so comparing with null never throws.
        /// </summary>
        public static bool operator ==(RxHistoryModel left, RxHistoryModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxHistoryModel left, RxHistoryModel right)
        {
            return !Equals(left, right);
        }
    }
}
