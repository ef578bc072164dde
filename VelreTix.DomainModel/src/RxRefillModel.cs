/*
 * Extends the prescription model with patient first and last names and a medication name.
 * ToString, Equals and GetHashCode each handle these three fields and then defer to the base type
 * for the inherited state. Both layers must therefore agree for equality and hashing to stay
 * consistent.
 */
using System.Text;

namespace VelreTix.DomainModel
{ 
    public class RxRefillModel : RxModel
    {
 
        /// <summary>
        /// Sets only the three name fields; inherited prescription data is left at whatever the
        /// base constructors assign.
        /// </summary>
        public RxRefillModel(string PatientLastName = null, string PatientFirstName = null, string MedicationName = null)
        {
            this.PatientLastName = PatientLastName;
            this.PatientFirstName = PatientFirstName;
            this.MedicationName = MedicationName;
        }
                 
        /// <summary>
        /// Gets or Sets PatientLastName
        /// </summary>
        public string PatientLastName { get; set; }
        
        /// <summary>
        /// Gets or Sets PatientFirstName
        /// </summary>
        public string PatientFirstName { get; set; }
        
        /// <summary>
        /// Gets or Sets MedicationName
        /// </summary>
        public string MedicationName { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // The base text comes first, so the output shows the inherited block followed by the
            // "class RxRefillModel" block.
            sb.Append(base.ToString());
            sb.Append("class RxRefillModel {\n");
            sb.Append("  PatientLastName: ").Append(PatientLastName).Append("\n");
            sb.Append("  PatientFirstName: ").Append(PatientFirstName).Append("\n");
            sb.Append("  MedicationName: ").Append(MedicationName).Append("\n");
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

            // The runtime types must match exactly, so a subclass instance never equals an
            // RxRefillModel.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxRefillModel)obj);
        }

        /// <summary>
        /// Returns true if RxRefillModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxRefillModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxRefillModel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A name field matches when both sides are null or hold identical text, compared
            // case-sensitively. base.Equals runs only after all three names match, and it decides
            // the inherited part of the comparison.
            return 
                (
                    PatientLastName == other.PatientLastName ||
                    PatientLastName != null &&
                    PatientLastName.Equals(other.PatientLastName)
                ) && 
                (
                    PatientFirstName == other.PatientFirstName ||
                    PatientFirstName != null &&
                    PatientFirstName.Equals(other.PatientFirstName)
                ) && 
                (
                    MedicationName == other.MedicationName ||
                    MedicationName != null &&
                    MedicationName.Equals(other.MedicationName)
                ) && base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Non-null names are folded in with seed 41 and multiplier 59, then the base hash
                // is added rather than mixed. With only MedicationName set, the result is 2419 +
                // the name's hash + the base hash. Overflow wraps because of the unchecked block.
                var hashCode = 41;
                if (PatientLastName != null)
                    hashCode = hashCode * 59 + PatientLastName.GetHashCode();
                if (PatientFirstName != null)
                    hashCode = hashCode * 59 + PatientFirstName.GetHashCode();
                if (MedicationName != null)
                    hashCode = hashCode * 59 + MedicationName.GetHashCode();
                return hashCode + base.GetHashCode();
            }
        }

        /// <summary>
        /// Goes through static object.Equals, so two nulls are equal and one null is unequal;
        /// otherwise the override above is called.
        /// </summary>
        public static bool operator ==(RxRefillModel left, RxRefillModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxRefillModel left, RxRefillModel right)
        {
            return !Equals(left, right);
        }
    }
}
