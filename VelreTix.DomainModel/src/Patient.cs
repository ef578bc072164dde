/*
 * Carries one patient's identity, status flags, type and date of birth, mostly as nullable values
 * so a missing field stays distinct from false or zero. Value equality covers all fourteen stored
 * fields. Equals(object) requires the exact runtime type and delegates to Equals(Patient), and the
 * == and != operators reach the same method through object.Equals. GetHashCode folds in the same
 * fields, so equal patients hash alike. FullName is derived and is left out of both.
 */
using System;
using System.Text;
using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Every property is settable, so changing a field after a Patient is stored as a dictionary
    /// key or set member moves its hash, and the entry can no longer be found.
    /// </summary>
    public class Patient : IEquatable<Patient>
    {
        /// <summary>
        /// Every parameter is optional and defaults to null. The parameter names match the
        /// properties, which is why each assignment needs this. to reach the property rather than
        /// the parameter.
        /// </summary>
        public Patient(long? PatientNumber = null, string PatientFirstName = null, string PatientLastName = null, int? Status = null, int? StatusReason = null, bool? IsProtectedMinor = null, bool? IsConFirmed = null, bool? HasPhone = null, bool? AllowPatientStatement = null, bool? IsDefaultPatient = null, int? SelectedSortOrder = null, PatientTypes? PatientType = null, bool? CustomerIsPrimary = null, string DateOfBirth = null)
        {
            this.PatientNumber = PatientNumber;
            this.PatientFirstName = PatientFirstName;
            this.PatientLastName = PatientLastName;
            this.Status = Status;
            this.StatusReason = StatusReason;
            this.IsProtectedMinor = IsProtectedMinor;
            this.IsConFirmed = IsConFirmed;
            this.HasPhone = HasPhone;
            this.AllowPatientStatement = AllowPatientStatement;
            this.IsDefaultPatient = IsDefaultPatient;
            this.SelectedSortOrder = SelectedSortOrder;
            this.PatientType = PatientType;
            this.CustomerIsPrimary = CustomerIsPrimary;
            this.DateOfBirth = DateOfBirth;
        }

        /// <summary>
        /// Gets or Sets PatientNumber
        /// </summary>
        public long? PatientNumber { get; set; }

        /// <summary>
        /// Gets or Sets PatientFirstName
        /// </summary>
        public string PatientFirstName { get; set; }

        /// <summary>
        /// Gets or Sets PatientLastName
        /// </summary>
        public string PatientLastName { get; set; }

	    /// <summary>
	    /// Gets a patient{firstName}{lastName} full name
	    /// </summary>
	    public string FullName => $"{PatientFirstName} {PatientLastName}";

		/// <summary>
		/// Gets or Sets Status
		/// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// Gets or Sets StatusReason
        /// </summary>
        public int? StatusReason { get; set; }

        /// <summary>
        /// Gets or Sets IsProtectedMinor
        /// </summary>
        public bool? IsProtectedMinor { get; set; }

        /// <summary>
        /// Gets or Sets IsConFirmed
        /// </summary>
        public bool? IsConFirmed { get; set; }

        /// <summary>
        /// Gets or Sets HasPhone
        /// </summary>
        public bool? HasPhone { get; set; }

        /// <summary>
        /// Gets or Sets AllowPatientStatement
        /// </summary>
        public bool? AllowPatientStatement { get; set; }

        /// <summary>
        /// Gets or Sets IsDefaultPatient
        /// </summary>
        public bool? IsDefaultPatient { get; set; }

        /// <summary>
        /// Gets or Sets SelectedSortOrder
        /// </summary>
        public int? SelectedSortOrder { get; set; }

        /// <summary>
        /// Gets or Sets PatientType
        /// </summary>
        public PatientTypes? PatientType { get; set; }

        /// <summary>
        /// Gets or Sets CustomerIsPrimary
        /// </summary>
        public bool? CustomerIsPrimary { get; set; }

        /// <summary>
        /// Gets or Sets DateOfBirth
        /// </summary>
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Lists every stored field on its own line, and null values append nothing, so an
            // unset PatientNumber prints as the label alone. Booleans print as True or False and
            // PatientType as its enum name. The text includes the patient's name and date of
            // birth.
            var sb = new StringBuilder();
            sb.Append("class PatientModel {\n");
            sb.Append("  PatientNumber: ").Append(PatientNumber).Append("\n");
            sb.Append("  PatientFirstName: ").Append(PatientFirstName).Append("\n");
            sb.Append("  PatientLastName: ").Append(PatientLastName).Append("\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
            sb.Append("  StatusReason: ").Append(StatusReason).Append("\n");
            sb.Append("  IsProtectedMinor: ").Append(IsProtectedMinor).Append("\n");
            sb.Append("  IsConFirmed: ").Append(IsConFirmed).Append("\n");
            sb.Append("  HasPhone: ").Append(HasPhone).Append("\n");
            sb.Append("  AllowPatientStatement: ").Append(AllowPatientStatement).Append("\n");
            sb.Append("  IsDefaultPatient: ").Append(IsDefaultPatient).Append("\n");
            sb.Append("  SelectedSortOrder: ").Append(SelectedSortOrder).Append("\n");
            sb.Append("  PatientType: ").Append(PatientType).Append("\n");
            sb.Append("  CustomerIsPrimary: ").Append(CustomerIsPrimary).Append("\n");
            sb.Append("  DateOfBirth: ").Append(DateOfBirth).Append("\n");
            sb.Append("}\n");

            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Comparing exact types means an instance of a subclass never equals a Patient with
            // the same values.
            if (obj.GetType() != GetType()) return false;
            return Equals((Patient)obj);
        }

        /// <summary>
        /// Returns true if Patient instances are equal
        /// </summary>
        /// <param name="other">Instance of Patient to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Patient other)
        {
            if (ReferenceEquals(null, other)) return false;
            // ReferenceEquals is needed because == is overloaded to call Equals, so writing this
            // == other here would loop back into this method.
            if (ReferenceEquals(this, other)) return true;

            // Each clause is true when both values are null or both are equal. Nullable value
            // types compare by value through the lifted == operator, and strings compare ordinally
            // and case-sensitively, so "ann" and "Ann" differ, as do a DateOfBirth of "1/2/2000"
            // and "01/02/2000". All fourteen clauses must hold, and && stops at the first
            // mismatch.
            return 
                (
                    PatientNumber == other.PatientNumber ||
                    PatientNumber != null &&
                    PatientNumber.Equals(other.PatientNumber)
                ) && 
                (
                    PatientFirstName == other.PatientFirstName ||
                    PatientFirstName != null &&
                    PatientFirstName.Equals(other.PatientFirstName)
                ) && 
                (
                    PatientLastName == other.PatientLastName ||
                    PatientLastName != null &&
                    PatientLastName.Equals(other.PatientLastName)
                ) && 
                (
                    Status == other.Status ||
                    Status != null &&
                    Status.Equals(other.Status)
                ) && 
                (
                    StatusReason == other.StatusReason ||
                    StatusReason != null &&
                    StatusReason.Equals(other.StatusReason)
                ) && 
                (
                    IsProtectedMinor == other.IsProtectedMinor ||
                    IsProtectedMinor != null &&
                    IsProtectedMinor.Equals(other.IsProtectedMinor)
                ) && 
                (
                    IsConFirmed == other.IsConFirmed ||
                    IsConFirmed != null &&
                    IsConFirmed.Equals(other.IsConFirmed)
                ) && 
                (
                    HasPhone == other.HasPhone ||
                    HasPhone != null &&
                    HasPhone.Equals(other.HasPhone)
                ) && 
                (
                    AllowPatientStatement == other.AllowPatientStatement ||
                    AllowPatientStatement != null &&
                    AllowPatientStatement.Equals(other.AllowPatientStatement)
                ) && 
                (
                    IsDefaultPatient == other.IsDefaultPatient ||
                    IsDefaultPatient != null &&
                    IsDefaultPatient.Equals(other.IsDefaultPatient)
                ) && 
                (
                    SelectedSortOrder == other.SelectedSortOrder ||
                    SelectedSortOrder != null &&
                    SelectedSortOrder.Equals(other.SelectedSortOrder)
                ) && 
                (
                    PatientType == other.PatientType ||
                    PatientType != null &&
                    PatientType.Equals(other.PatientType)
                ) && 
                (
                    CustomerIsPrimary == other.CustomerIsPrimary ||
                    CustomerIsPrimary != null &&
                    CustomerIsPrimary.Equals(other.CustomerIsPrimary)
                ) && 
                (
                    DateOfBirth == other.DateOfBirth ||
                    DateOfBirth != null &&
                    DateOfBirth.Equals(other.DateOfBirth)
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
                // Starts at 41, and for each non-null field multiplies by 59 and adds that field's
                // hash. Unchecked lets the product wrap instead of throwing. With only
                // PatientNumber = 7 set, the result is 41 * 59 + 7 = 2426.
                int hashCode = 41;
                // Null fields are skipped rather than hashed, so an all-null Patient hashes to 41.
                // Equal objects still get equal hashes, because Equals treats two nulls as a
                // match.
                if (PatientNumber != null)
                    hashCode = hashCode * 59 + PatientNumber.GetHashCode();
                if (PatientFirstName != null)
                    hashCode = hashCode * 59 + PatientFirstName.GetHashCode();
                if (PatientLastName != null)
                    hashCode = hashCode * 59 + PatientLastName.GetHashCode();
                if (Status != null)
                    hashCode = hashCode * 59 + Status.GetHashCode();
                if (StatusReason != null)
                    hashCode = hashCode * 59 + StatusReason.GetHashCode();
                // A bool hashes to 1 for true and 0 for false, yet a false flag still changes the
                // result. With only IsProtectedMinor = false, the hash is 41 * 59 + 0 = 2419, not
                // 41.
                if (IsProtectedMinor != null)
                    hashCode = hashCode * 59 + IsProtectedMinor.GetHashCode();
                if (IsConFirmed != null)
                    hashCode = hashCode * 59 + IsConFirmed.GetHashCode();
                if (HasPhone != null)
                    hashCode = hashCode * 59 + HasPhone.GetHashCode();
                if (AllowPatientStatement != null)
                    hashCode = hashCode * 59 + AllowPatientStatement.GetHashCode();
                if (IsDefaultPatient != null)
                    hashCode = hashCode * 59 + IsDefaultPatient.GetHashCode();
                if (SelectedSortOrder != null)
                    hashCode = hashCode * 59 + SelectedSortOrder.GetHashCode();
                // PatientType hashes through its underlying enum value.
                if (PatientType != null)
                    hashCode = hashCode * 59 + PatientType.GetHashCode();
                if (CustomerIsPrimary != null)
                    hashCode = hashCode * 59 + CustomerIsPrimary.GetHashCode();
                if (DateOfBirth != null)
                    hashCode = hashCode * 59 + DateOfBirth.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// object.Equals returns true for two nulls and false when only one side is null, then
        /// calls the virtual Equals, so == never throws on null operands.
        /// </summary>
        public static bool operator ==(Patient left, Patient right) => Equals(left, right);
        /// <summary>
        /// Defined as the exact negation of ==, keeping the pair consistent.
        /// </summary>
        public static bool operator !=(Patient left, Patient right) => !Equals(left, right);
        #endregion Operators
    }
}
