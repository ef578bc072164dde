using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// RxModel
    /// </summary>
    public class RxModel : IEquatable<RxModel>
    {
        /// <summary>
        /// Both values are optional; two instances built with no arguments have only null fields
        /// and compare equal.
        /// </summary>
        public RxModel(string RxFacilityID = null, string RxNumber = null)
        {
            this.RxFacilityID = RxFacilityID;
            this.RxNumber = RxNumber;
        }
        
        /// <summary>
        /// Gets or Sets RxFacilityID
        /// </summary>
        public string RxFacilityID { get; set; }

        /// <summary>
        /// Gets or Sets RxNumber
        /// </summary>
        public string RxNumber { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxModel {\n");
            sb.Append("  RxFacilityID: ").Append(RxFacilityID).Append("\n");
            sb.Append("  RxNumber: ").Append(RxNumber).Append("\n");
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

            // Exact type match, so an instance of a derived class never equals a base RxModel,
            // even with the same field values.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxModel)obj);
        }

        /// <summary>
        /// Returns true if RxModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxModel other)
        {
            // This goes through the overloaded ==, which ends in object.Equals and the null check
            // in Equals(object), so it does not recurse. Changing == to call this method directly
            // would loop.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Strings compare by ordinal value. Two nulls match; a null against a value does not.
            return 
            (
             
                this.RxFacilityID == other.RxFacilityID || 
                this.RxFacilityID != null &&
                this.RxFacilityID.Equals(other.RxFacilityID)
            ) && 
            (
             
                this.RxNumber == other.RxNumber || 
                this.RxNumber != null &&
                this.RxNumber.Equals(other.RxNumber)
            );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Seed 41 and factor 59; unchecked lets the product wrap instead of throwing. Null
                // fields are skipped, so with both null the hash is 41, and with only RxNumber set
                // it is 41*59 + RxNumber's hash.
                int hashCode = 41;
                
                if (this.RxFacilityID != null)
                    hashCode = hashCode * 59 + this.RxFacilityID.GetHashCode();
                
                if (this.RxNumber != null)
                    hashCode = hashCode * 59 + this.RxNumber.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// The static object.Equals treats two nulls as equal and one null as unequal before it
        /// reaches the instance Equals.
        /// </summary>
        public static bool operator ==(RxModel left, RxModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxModel left, RxModel right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
