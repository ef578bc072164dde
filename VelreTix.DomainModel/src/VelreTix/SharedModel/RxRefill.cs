/*
 * Describes one refill line, with a nullable status reason, prescription number, medication name,
 * last fill date, two nullable flags and a remaining-refills text, and gives it value equality.
 * The typed Equals and GetHashCode both work over StatusReason through IsClosedDoorPharmacy in
 * declaration order, and the operators route through object.Equals, so all three agree.
 * RxRefillOrderResult compares its refill lists element by element through this Equals.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// RxRefill
    /// </summary>
    public class RxRefill : IEquatable<RxRefill>
    {
        /// <summary>
        /// RefillsRemaining has no parameter here and stays null until set directly.
        /// </summary>
        public RxRefill(DomainModel.RefillStatus? StatusReason = null, string RxNumber = null, string MedicationName = null, DateTime? LastFilledDate = null, bool? IserPorMedSync = null, bool? IsClosedDoorPharmacy = null)
        {
            this.StatusReason = StatusReason;
            this.RxNumber = RxNumber;
            this.MedicationName = MedicationName;
            this.LastFilledDate = LastFilledDate;
            this.IserPorMedSync = IserPorMedSync;
            this.IsClosedDoorPharmacy = IsClosedDoorPharmacy;
        }
        
        /// <summary>
        /// Gets or Sets StatusReason
        /// </summary>
        public DomainModel.RefillStatus? StatusReason { get; set; }

        /// <summary>
        /// Gets or Sets RxNumber
        /// </summary>
        public string RxNumber { get; set; }

        /// <summary>
        /// Gets or Sets MedicationName
        /// </summary>
        public string MedicationName { get; set; }

        /// <summary>
        /// Gets or Sets LastFilledDate
        /// </summary>
        public DateTime? LastFilledDate { get; set; }

        /// <summary>
        /// Gets or Sets IserPorMedSync
        /// </summary>
        public bool? IserPorMedSync { get; set; }

        /// <summary>
        /// Gets or Sets IsClosedDoorPharmacy
        /// </summary>
        public bool? IsClosedDoorPharmacy { get; set; }

        /// <summary>
        /// Gets or Sets RefillsRemaining
        /// </summary>
        public string RefillsRemaining { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxRefill {\n");
            // Nullable values pass through Append(object): null writes nothing after the label, an
            // enum writes its name, and LastFilledDate follows the current culture's date format,
            // so this text varies by locale.
            sb.Append("  StatusReason: ").Append(StatusReason).Append("\n");
            sb.Append("  RxNumber: ").Append(RxNumber).Append("\n");
            sb.Append("  MedicationName: ").Append(MedicationName).Append("\n");
            sb.Append("  LastFilledDate: ").Append(LastFilledDate).Append("\n");
            sb.Append("  IserPorMedSync: ").Append(IserPorMedSync).Append("\n");
            sb.Append("  IsClosedDoorPharmacy: ").Append(IsClosedDoorPharmacy).Append("\n");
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

            // Requiring identical runtime types keeps a subclass instance from equalling an
            // RxRefill.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxRefill)obj);
        }

        /// <summary>
        /// Returns true if RxRefill instances are equal
        /// </summary>
        /// <param name="other">Instance of RxRefill to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxRefill other)
        {
            // The == here is the overloaded operator, which reaches object.Equals and settles null
            // without calling back into this method.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Worked case: every other field equal, but IserPorMedSync null on one side and false
            // on the other; the lifted == gives false and the null side fails the != null test, so
            // the refills are unequal, since null, true and false are three distinct states.
            return 
            (
             
                this.StatusReason == other.StatusReason || 
                this.StatusReason != null &&
                this.StatusReason.Equals(other.StatusReason)
            ) && 
            (
             
                this.RxNumber == other.RxNumber || 
                this.RxNumber != null &&
                this.RxNumber.Equals(other.RxNumber)
            ) && 
            (
             
                this.MedicationName == other.MedicationName || 
                this.MedicationName != null &&
                this.MedicationName.Equals(other.MedicationName)
            ) && 
            (
             
                this.LastFilledDate == other.LastFilledDate || 
                this.LastFilledDate != null &&
                this.LastFilledDate.Equals(other.LastFilledDate)
            ) && 
            (
             
                this.IserPorMedSync == other.IserPorMedSync || 
                this.IserPorMedSync != null &&
                this.IserPorMedSync.Equals(other.IserPorMedSync)
            ) && 
            (
             
                this.IsClosedDoorPharmacy == other.IsClosedDoorPharmacy || 
                this.IsClosedDoorPharmacy != null &&
                this.IsClosedDoorPharmacy.Equals(other.IsClosedDoorPharmacy)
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
                // Seed 41, factor 59: with only RxNumber set to a string hashing to h the result
                // is 2419 + h, and with nothing set it stays 41.
                int hashCode = 41;
                
                if (this.StatusReason != null)
                    hashCode = hashCode * 59 + this.StatusReason.GetHashCode();
                
                if (this.RxNumber != null)
                    hashCode = hashCode * 59 + this.RxNumber.GetHashCode();
                
                if (this.MedicationName != null)
                    hashCode = hashCode * 59 + this.MedicationName.GetHashCode();
                
                // A nullable's hash is its value's hash, and DateTime hashes from its ticks alone,
                // matching DateTime equality, which also ignores Kind.
                if (this.LastFilledDate != null)
                    hashCode = hashCode * 59 + this.LastFilledDate.GetHashCode();
                
                // For the flags, null is skipped but false hashes to 0 and still multiplies by 59,
                // so null and false give different hashes, in step with Equals treating them as
                // different.
                if (this.IserPorMedSync != null)
                    hashCode = hashCode * 59 + this.IserPorMedSync.GetHashCode();
                
                if (this.IsClosedDoorPharmacy != null)
                    hashCode = hashCode * 59 + this.IsClosedDoorPharmacy.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Operators defer to object.Equals: two nulls are equal, one null is not, otherwise
        /// Equals(object) decides.
        /// </summary>
        public static bool operator ==(RxRefill left, RxRefill right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RxRefill left, RxRefill right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
