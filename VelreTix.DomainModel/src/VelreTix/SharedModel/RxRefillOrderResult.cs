/*
 * Outcome of a placed refill order: the pickup pharmacy summary, an optional promised date-time
 * and three lists of RxRefill entries. Equals compares the two single values through their own
 * equality and each list element by element, which for RxRefill runs its typed field-by-field
 * Equals because SequenceEqual uses the default comparer. SubmitRefillOrderResponse wraps one of
 * these as its Model, so its equality builds on this one.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// RxRefillOrderResult
    /// </summary>
    public class RxRefillOrderResult : IEquatable<RxRefillOrderResult>
    {
        /// <summary>
        /// All five parameters are optional; the lists are stored as given, so the caller's list
        /// instances become this object's lists.
        /// </summary>
        public RxRefillOrderResult(PharmacySummaryModel PickupFacility = null, DateTime? PromisedDateTime = null, List<RxRefill> SuccessfulRefills = null, List<RxRefill> WarningRefills = null, List<RxRefill> ErrorRefills = null)
        {
            this.PickupFacility = PickupFacility;
            this.PromisedDateTime = PromisedDateTime;
            this.SuccessfulRefills = SuccessfulRefills;
            this.WarningRefills = WarningRefills;
            this.ErrorRefills = ErrorRefills;
        }
        
        /// <summary>
        /// Gets or Sets PickupFacility
        /// </summary>
        public PharmacySummaryModel PickupFacility { get; set; }

        /// <summary>
        /// Gets or Sets PromisedDateTime
        /// </summary>
        public DateTime? PromisedDateTime { get; set; }

        /// <summary>
        /// Gets or Sets SuccessfulRefills
        /// </summary>
        public List<RxRefill> SuccessfulRefills { get; set; }

        /// <summary>
        /// Gets or Sets WarningRefills
        /// </summary>
        public List<RxRefill> WarningRefills { get; set; }

        /// <summary>
        /// Gets or Sets ErrorRefills
        /// </summary>
        public List<RxRefill> ErrorRefills { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxRefillOrderResult {\n");
            // PickupFacility and each list are appended as objects, so their own ToString output
            // appears; a null value writes nothing after the label.
            sb.Append("  PickupFacility: ").Append(PickupFacility).Append("\n");
            sb.Append("  PromisedDateTime: ").Append(PromisedDateTime).Append("\n");
            sb.Append("  SuccessfulRefills: ").Append(SuccessfulRefills).Append("\n");
            sb.Append("  WarningRefills: ").Append(WarningRefills).Append("\n");
            sb.Append("  ErrorRefills: ").Append(ErrorRefills).Append("\n");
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
            // obj is typed object here, so == null is a plain reference test and does not reach
            // the operators below.
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type match: a derived result never equals a base one.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxRefillOrderResult)obj);
        }

        /// <summary>
        /// Returns true if RxRefillOrderResult instances are equal
        /// </summary>
        /// <param name="other">Instance of RxRefillOrderResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxRefillOrderResult other)
        {
            // == here resolves to the overloaded operator, which settles null through
            // object.Equals without coming back to this method.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Each list clause accepts the same reference, including two nulls, or elements that
            // match pairwise in order; moving one refill from SuccessfulRefills to WarningRefills
            // makes the results unequal even when the overall set of refills is the same.
            // PromisedDateTime compares ticks, so the same tick count with a different Kind still
            // matches.
            return 
            (
             
                this.PickupFacility == other.PickupFacility || 
                this.PickupFacility != null &&
                this.PickupFacility.Equals(other.PickupFacility)
            ) && 
            (
             
                this.PromisedDateTime == other.PromisedDateTime || 
                this.PromisedDateTime != null &&
                this.PromisedDateTime.Equals(other.PromisedDateTime)
            ) && 
            (
             
                this.SuccessfulRefills == other.SuccessfulRefills || 
                this.SuccessfulRefills != null &&
                this.SuccessfulRefills.SequenceEqual(other.SuccessfulRefills)
            ) && 
            (
             
                this.WarningRefills == other.WarningRefills || 
                this.WarningRefills != null &&
                this.WarningRefills.SequenceEqual(other.WarningRefills)
            ) && 
            (
             
                this.ErrorRefills == other.ErrorRefills || 
                this.ErrorRefills != null &&
                this.ErrorRefills.SequenceEqual(other.ErrorRefills)
            );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked keeps the folding from throwing on overflow under checked builds.
            unchecked
            {
                // Seed 41, factor 59: with only PromisedDateTime set, the result is 2419 plus that
                // date's hash, which DateTime derives from its ticks.
                int hashCode = 41;
                
                if (this.PickupFacility != null)
                    hashCode = hashCode * 59 + this.PickupFacility.GetHashCode();
                
                if (this.PromisedDateTime != null)
                    hashCode = hashCode * 59 + this.PromisedDateTime.GetHashCode();
                
                if (this.SuccessfulRefills != null)
                    hashCode = hashCode * 59 + this.SuccessfulRefills.GetHashCode();
                
                if (this.WarningRefills != null)
                    hashCode = hashCode * 59 + this.WarningRefills.GetHashCode();
                
                if (this.ErrorRefills != null)
                    hashCode = hashCode * 59 + this.ErrorRefills.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Operators defer to object.Equals, so a null operand never reaches the typed comparison.
        /// </summary>
        public static bool operator ==(RxRefillOrderResult left, RxRefillOrderResult right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxRefillOrderResult left, RxRefillOrderResult right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
