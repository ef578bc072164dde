/*
 * Refill order request naming a pickup pharmacy, a promised date-time option number and the
 * refills to place, plus a patient last name set after construction. Equality and hashing cover
 * all four properties. Unlike the scalar fields, the refill list is compared and hashed by its
 * contents in order, so two orders built from separate but matching lists compare equal, and they
 * hash alike as long as the element type keeps its own Equals and GetHashCode consistent.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// RxRefillOrderModel
    /// </summary>
    public class RxRefillOrderModel : IEquatable<RxRefillOrderModel>
    {
        /// <summary>
        /// PatientLastName has no parameter and starts null; Refills keeps the caller's list
        /// reference, so later changes to that list show through this object.
        /// </summary>
        public RxRefillOrderModel(string PickupPharmacyFacilityID = null, int? PromisedDateTimeOption = null, List<DomainModel.RxRefillModel> Refills = null)
        {
            this.PickupPharmacyFacilityID = PickupPharmacyFacilityID;
            this.PromisedDateTimeOption = PromisedDateTimeOption;
            this.Refills = Refills;
        }
        
        /// <summary>
        /// Gets or Sets PatientLastName
        /// </summary>
        public string PatientLastName { get; set; }

        /// <summary>
        /// Gets or Sets PickupPharmacyFacilityID
        /// </summary>
        public string PickupPharmacyFacilityID { get; set; }

        /// <summary>
        /// Gets or Sets PromisedDateTimeOption
        /// </summary>
        public int? PromisedDateTimeOption { get; set; }

        /// <summary>
        /// Gets or Sets Refills
        /// </summary>
        public List<DomainModel.RxRefillModel> Refills { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxRefillOrderModel {\n");
            sb.Append("  PatientLastName: ").Append(PatientLastName).Append("\n");
            sb.Append("  PickupPharmacyFacilityID: ").Append(PickupPharmacyFacilityID).Append("\n");
            sb.Append("  PromisedDateTimeOption: ").Append(PromisedDateTimeOption).Append("\n");
            sb.Append("  RxRefills: ").Append(Refills).Append("\n");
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

            // Exact type match keeps equality symmetric with any subclass.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxRefillOrderModel)obj);
        }

        /// <summary>
        /// Returns true if RxRefillOrderModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxRefillOrderModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxRefillOrderModel other)
        {
            // Overloaded == reaches object.Equals, which answers for null without re-entering this
            // method.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Refills: two nulls or the same list are equal; null against an empty list is
            // unequal; otherwise SequenceEqual walks both lists with the element type's default
            // equality, so [a, b] and [b, a] differ.
            return 
            (
             
                this.PatientLastName == other.PatientLastName || 
                this.PatientLastName != null &&
                this.PatientLastName.Equals(other.PatientLastName)
            ) && 
            (
             
                this.PickupPharmacyFacilityID == other.PickupPharmacyFacilityID || 
                this.PickupPharmacyFacilityID != null &&
                this.PickupPharmacyFacilityID.Equals(other.PickupPharmacyFacilityID)
            ) && 
            (
             
                this.PromisedDateTimeOption == other.PromisedDateTimeOption || 
                this.PromisedDateTimeOption != null &&
                this.PromisedDateTimeOption.Equals(other.PromisedDateTimeOption)
            ) && 
            (
             
                this.Refills == other.Refills || 
                this.Refills != null && other.Refills != null &&
                this.Refills.SequenceEqual(other.Refills)
            );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked makes every multiply wrap on overflow, including the ones inside the
            // Aggregate lambda.
            unchecked
            {
                int hashCode = 41;
                
                if (this.PatientLastName != null)
                    hashCode = hashCode * 59 + this.PatientLastName.GetHashCode();
                
                if (this.PickupPharmacyFacilityID != null)
                    hashCode = hashCode * 59 + this.PickupPharmacyFacilityID.GetHashCode();
                
                if (this.PromisedDateTimeOption != null)
                    hashCode = hashCode * 59 + this.PromisedDateTimeOption.GetHashCode();
                
                // Aggregate folds each refill into a seed of 17, counting a null element as 0; an
                // empty list still adds 17, while a null list is skipped, keeping null and empty
                // apart as Equals does. With earlier fields null and one element hashing to e: 41
                // * 59 + (17 * 59 + e) = 3422 + e.
                if (this.Refills != null)
                    hashCode = hashCode * 59 + this.Refills.Aggregate(17, (h, r) => h * 59 + (r == null ? 0 : r.GetHashCode()));
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Both operators go through object.Equals, so null operands are handled before the typed
        /// comparison.
        /// </summary>
        public static bool operator ==(RxRefillOrderModel left, RxRefillOrderModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxRefillOrderModel left, RxRefillOrderModel right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
