using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.IO;

namespace VelreTix.DomainModel
{ 
    /// <summary>
    /// Identifies one prescription by RxNumber, RxFacilityID and PatientNumber. Equality and
    /// hashing use all three.
    /// </summary>
    public class ShowHideRx : IEquatable<ShowHideRx>
        { 
        /// <summary>
        /// Every default is null, so calling with any argument omitted always throws
        /// InvalidDataException. Empty strings pass.
        /// </summary>
        public ShowHideRx(string RxNumber = default(string), string RxFacilityID = default(string), long? PatientNumber = default(long?))
        {
            // to ensure "RxNumber" is required (not null)
            if (RxNumber == null)
            {
                // Checks run in parameter order, and the first null stops construction.
                throw new InvalidDataException("RxNumber is a required property for ShowHideRx and cannot be null");
            }
            else
            {
                this.RxNumber = RxNumber;
            }
            // to ensure "RxFacilityID" is required (not null)
            if (RxFacilityID == null)
            {
                throw new InvalidDataException("RxFacilityID is a required property for ShowHideRx and cannot be null");
            }
            else
            {
                this.RxFacilityID = RxFacilityID;
            }
            // to ensure "PatientNumber" is required (not null)
            if (PatientNumber == null)
            {
                throw new InvalidDataException("PatientNumber is a required property for ShowHideRx and cannot be null");
            }
            else
            {
                this.PatientNumber = PatientNumber;
            }
        }

        /// <summary>
        /// Gets or Sets RxNumber
        /// </summary>
        public string RxNumber { get; set; }

        /// <summary>
        /// Gets or Sets RxFacilityID
        /// </summary>
        public string RxFacilityID { get; set; }

        /// <summary>
        /// Gets or Sets PatientNumber
        /// </summary>
        public long? PatientNumber { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShowHideRx {\n");
            sb.Append("  RxNumber: ").Append(RxNumber).Append("\n");
            sb.Append("  RxFacilityID: ").Append(RxFacilityID).Append("\n");
            sb.Append("  PatientNumber: ").Append(PatientNumber).Append("\n");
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
            // Requires an exact type match, so a subclass instance never equals a base instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((ShowHideRx)obj);
        }

        /// <summary>
        /// Returns true if ShowHideRx instances are equal
        /// </summary>
        /// <param name="other">Instance of ShowHideRx to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShowHideRx other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Each pair matches when both are null or the values are equal. The setters allow null
            // after construction.
            return
                (
                    RxNumber == other.RxNumber ||
                    RxNumber != null &&
                    RxNumber.Equals(other.RxNumber)
                ) &&
                (
                    RxFacilityID == other.RxFacilityID ||
                    RxFacilityID != null &&
                    RxFacilityID.Equals(other.RxFacilityID)
                ) &&
                (
                    PatientNumber == other.PatientNumber ||
                    PatientNumber != null &&
                    PatientNumber.Equals(other.PatientNumber)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Null fields are skipped. Example: with only PatientNumber 5 set, the hash is 41 * 59
            // + 5 = 2424. The fields are mutable, so changing one after adding the object to a
            // HashSet or using it as a Dictionary key loses the entry.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (RxNumber != null)
                {
                    hash = hash * 59 + RxNumber.GetHashCode();
                }
                if (RxFacilityID != null)
                {
                    hash = hash * 59 + RxFacilityID.GetHashCode();
                }
                if (PatientNumber != null)
                {
                    hash = hash * 59 + PatientNumber.GetHashCode();
                }
                return hash;
            }
        }

        /// <summary>
        /// Checks if objects are equal
        /// </summary>
        /// <param name="left">Left object</param>
        /// <param name="right">Right object</param>
        /// <returns>Boolean</returns>
        public static bool operator ==(ShowHideRx left, ShowHideRx right)
        {
            // Object.Equals handles null on either side before calling Equals(object).
            return Object.Equals(left, right);
        }

        /// <summary>
        /// Checks if objects are not equal
        /// </summary>
        /// <param name="left">Left object</param>
        /// <param name="right">Right object</param>
        /// <returns>Boolean</returns>
        public static bool operator !=(ShowHideRx left, ShowHideRx right)
        {
            return !Object.Equals(left, right);
        }
    }
}
