/*
 * Extends a prescription summary item with Sig, prescriber, last fill quantity, remaining refills
 * and fill history. Equals and GetHashCode work on these own fields plus the inherited
 * IsRefillable; ToString covers only the own fields. All other inherited summary fields are
 * ignored, so two details that differ only in ProductName or RxNumber compare equal and hash
 * alike.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class RxSummaryDetailModel : RxSummaryItemModel, IEquatable<RxSummaryDetailModel>
    {
        /// <summary>
        /// Only the five detail fields are set here. RefillsRemaining is this type's own property,
        /// distinct from the inherited RefillRemaining, which the implicit base constructor call
        /// leaves null.
        /// </summary>
        public RxSummaryDetailModel(double? RefillsRemaining = null, string Sig = null, Prescriber Prescriber = null, double? LastFillQuantity = null, List<RxHistoryModel> History = null)
        {
            this.RefillsRemaining = RefillsRemaining;
            this.Sig = Sig;
            this.Prescriber = Prescriber;
            this.LastFillQuantity = LastFillQuantity;
            this.History = History;
        }
        
        /// <summary>
        /// Gets or Sets Sig
        /// </summary>
        public string Sig { get; set; }

        /// <summary>
        /// Gets or Sets LastFillQuantity
        /// </summary>
        public double? LastFillQuantity { get; set; }

        /// <summary>
        /// Gets or Sets Prescriber
        /// </summary>
        public Prescriber Prescriber { get; set; }

        /// <summary>
        /// Gets or Sets RefillsRemaining
        /// </summary>
        public double? RefillsRemaining { get; set; }

        /// <summary>
        /// Gets or Sets History
        /// </summary>
        public List<RxHistoryModel> History { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // The header reads "class RxDetailModel", and only the five own fields are printed; a
            // null value prints as nothing after its label.
            sb.Append("class RxDetailModel {\n");
            sb.Append("  RefillsRemaining: ").Append(RefillsRemaining).Append("\n");
            sb.Append("  Sig: ").Append(Sig).Append("\n");
            sb.Append("  Prescriber: ").Append(Prescriber).Append("\n");
            sb.Append("  LastFillQuantity: ").Append(LastFillQuantity).Append("\n");
            // List<T>.ToString yields the list's type name, so the History entries themselves are
            // not printed.
            sb.Append("  History: ").Append(History).Append("\n");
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

            // The runtime types must match exactly, so a subclass instance never equals this type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxSummaryDetailModel)obj);
        }

        /// <summary>
        /// Returns true if RxSummaryDetailModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxSummaryDetailModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxSummaryDetailModel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A field passes when both sides are null or equal; Prescriber uses its own Equals,
            // and the inherited IsRefillable is included. History uses List.Equals, which tests
            // reference identity, so two distinct lists with the same entries compare unequal.
            return
                (
                    RefillsRemaining == other.RefillsRemaining ||
                    RefillsRemaining != null &&
                    RefillsRemaining.Equals(other.RefillsRemaining)
                ) &&
                (
                    Sig == other.Sig ||
                    Sig != null &&
                    Sig.Equals(other.Sig)
                ) &&
                (
                    Prescriber == other.Prescriber ||
                    Prescriber != null &&
                    Prescriber.Equals(other.Prescriber)
                ) &&
                (
                    LastFillQuantity == other.LastFillQuantity ||
                    LastFillQuantity != null &&
                    LastFillQuantity.Equals(other.LastFillQuantity)
                ) &&
                (
                    IsRefillable == other.IsRefillable ||
                    IsRefillable != null &&
                    IsRefillable.Equals(other.IsRefillable)
                ) &&
                (
                    History == other.History ||
                    History != null &&
                    History.Equals(other.History)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Folds the same six fields as Equals, with seed 41 and multiplier 59, skipping
                // nulls, so equal instances hash alike. With only IsRefillable set to true, the
                // result is 41*59 + 1 = 2420, since true hashes to 1.
                var hashCode = 41;
                if (RefillsRemaining != null)
                {
                    hashCode = (hashCode * 59) + RefillsRemaining.GetHashCode();
                }

                if (Sig != null)
                {
                    hashCode = (hashCode * 59) + Sig.GetHashCode();
                }

                if (Prescriber != null)
                {
                    hashCode = (hashCode * 59) + Prescriber.GetHashCode();
                }

                if (LastFillQuantity != null)
                {
                    hashCode = (hashCode * 59) + LastFillQuantity.GetHashCode();
                }

                if (IsRefillable != null)
                {
                    hashCode = (hashCode * 59) + IsRefillable.GetHashCode();
                }

                if (History != null)
                {
                    // History contributes its reference-based hash, which matches the reference
                    // comparison in Equals.
                    hashCode = (hashCode * 59) + History.GetHashCode();
                }

                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals makes two nulls equal and one null unequal before it calls the
        /// override.
        /// </summary>
        public static bool operator ==(RxSummaryDetailModel left, RxSummaryDetailModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxSummaryDetailModel left, RxSummaryDetailModel right)
        {
            return !Equals(left, right);
        }
    }
}
