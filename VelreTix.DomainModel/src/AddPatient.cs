/*
 * Request model for adding a patient: it carries name, birth date and prescription identifiers as
 * strings plus an optional patient type, and gives the object value semantics. Equals(object)
 * screens out null, identical and differently typed arguments before handing over to the typed
 * Equals, which compares the six stored fields one by one. GetHashCode folds the same six fields,
 * so instances that compare equal also hash equal. The == and != operators route through
 * object.Equals, so they agree with both.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// AddPatient
    /// </summary>
    public class AddPatient : IEquatable<AddPatient>
    {
        /// <summary>
        /// Every parameter is optional, so callers can fill any subset by name and leave the rest
        /// null.
        /// </summary>
        public AddPatient(string FirstName = null, string LastName = null, string DateOfBirth = null, string PostalCode = null, string RxNumber = null, string RxFacilityID = null, PatientTypes? PatientType = null)
        {
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.DateOfBirth = DateOfBirth;
            this.RxNumber = RxNumber;
            this.RxFacilityID = RxFacilityID;
            this.PatientType = PatientType;
        }
        
        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or Sets DateOfBirth
        /// </summary>
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or Sets RxNumber
        /// </summary>
        public string RxNumber { get; set; }


        /// <summary>
        /// Gets or Sets RxFacilityID
        /// </summary>
        public string RxFacilityID { get; set; }

        /// <summary>
        /// Gets or Sets PatientType
        /// </summary>
        public PatientTypes? PatientType { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AddPatientModel {\n");
            sb.Append("  FirstName: ").Append(FirstName).Append("\n");
            sb.Append("  LastName: ").Append(LastName).Append("\n");
            sb.Append("  DateOfBirth: ").Append(DateOfBirth).Append("\n");
            sb.Append("  RxNumber: ").Append(RxNumber).Append("\n");
            sb.Append("  RxFacilityID: ").Append(RxFacilityID).Append("\n");
            sb.Append("  PatientType: ").Append(PatientType).Append("\n");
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

            // The exact runtime types must match, so an instance of a derived class never equals a
            // plain AddPatient, which keeps the comparison symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AddPatient)obj);
        }

        /// <summary>
        /// Returns true if AddPatient instances are equal
        /// </summary>
        /// <param name="other">Instance of AddPatient to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddPatient other)
        {
            // This == is the overloaded operator below; it reaches the static object.Equals, which
            // settles reference and null cases itself, so the check does not loop back into this
            // method.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Each clause treats two nulls as equal and one null as unequal; strings compare
            // ordinally and case-sensitively, so LastName "ab" against "AB" makes the objects
            // unequal. PatientType compares as a nullable enum, so null differs from any set
            // value.
            return 
            (
             
                this.FirstName == other.FirstName || 
                this.FirstName != null &&
                this.FirstName.Equals(other.FirstName)
            ) && 
            (
             
                this.LastName == other.LastName || 
                this.LastName != null &&
                this.LastName.Equals(other.LastName)
            ) && 
            (
             
                this.DateOfBirth == other.DateOfBirth || 
                this.DateOfBirth != null &&
                this.DateOfBirth.Equals(other.DateOfBirth)
            ) && 
            (
             
                this.RxNumber == other.RxNumber || 
                this.RxNumber != null &&
                this.RxNumber.Equals(other.RxNumber)
            ) && 
            (
                this.RxFacilityID == other.RxFacilityID || this.RxFacilityID != null && this.RxFacilityID.Equals(other.RxFacilityID)
            ) && 
            	(
             
                this.PatientType == other.PatientType || 
                this.PatientType != null &&
                this.PatientType.Equals(other.PatientType)
            );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around on overflow instead of throwing when
            // the project builds with overflow checking.
            unchecked
            {
                // Seed 41 and factor 59 mix the fields in order; a null field is skipped, so with
                // only FirstName set to a string whose hash is h the result is 41 * 59 + h = 2419
                // + h.
                int hashCode = 41;

                if (this.FirstName != null)
                    hashCode = hashCode * 59 + this.FirstName.GetHashCode();

                if (this.LastName != null)
                    hashCode = hashCode * 59 + this.LastName.GetHashCode();

                if (this.DateOfBirth != null)
                    hashCode = hashCode * 59 + this.DateOfBirth.GetHashCode();

                if (this.RxNumber != null)
                    hashCode = hashCode * 59 + this.RxNumber.GetHashCode();

                if (this.RxFacilityID != null)
                    hashCode = hashCode * 59 + this.RxFacilityID.GetHashCode();


                if (this.PatientType != null)
                    hashCode = hashCode * 59 + this.PatientType.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Both operators call the static object.Equals, so two null operands are equal, a single
        /// null is unequal, and otherwise the virtual Equals(object) above decides.
        /// </summary>
        public static bool operator ==(AddPatient left, AddPatient right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AddPatient left, AddPatient right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
