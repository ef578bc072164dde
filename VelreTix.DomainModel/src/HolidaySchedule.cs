/*
 * Holds one holiday entry as an ID, a title and a date kept as text, with value equality over all
 * three fields. Equals(object) checks the exact runtime type and passes on to
 * Equals(HolidaySchedule), which == and != also reach through object.Equals. GetHashCode folds in
 * the same fields, so equal instances hash alike.
 */
using System;
using System.Text;
using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    public class HolidaySchedule : IEquatable<HolidaySchedule>
    {
        /// <summary>
        /// All parameters default to null, so new HolidaySchedule() equals any other instance whose
        /// three fields are null.
        /// </summary>
        public HolidaySchedule(int? HolidayID = null, string HolidayTitle = null, string HolidayDate = null)
        {
            this.HolidayID = HolidayID;
            this.HolidayTitle = HolidayTitle;
            this.HolidayDate = HolidayDate;
        }

        /// <summary>
        /// Gets or Sets HolidayID
        /// </summary>
        public int? HolidayID { get; set; }

        /// <summary>
        /// Gets or Sets HolidayTitle
        /// </summary>
        public string HolidayTitle { get; set; }

        /// <summary>
        /// Gets or Sets HolidayDate
        /// </summary>
        public string HolidayDate { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class HolidaySchedule {\n");
            // A null field appends nothing, so a missing ID prints as the label followed directly
            // by the newline.
            sb.Append("  HolidayID: ").Append(HolidayID).Append("\n");
            sb.Append("  HolidayTitle: ").Append(HolidayTitle).Append("\n");
            sb.Append("  HolidayDate: ").Append(HolidayDate).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((HolidaySchedule)obj);
        }

        /// <summary>
        /// Returns true if HolidaySchedule instances are equal
        /// </summary>
        /// <param name="other">Instance of HolidaySchedule to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(HolidaySchedule other)
        {
            if (ReferenceEquals(null, other)) return false;
            // ReferenceEquals is required here because == is overloaded to call Equals, so writing
            // this == other would loop back into this method.
            if (ReferenceEquals(this, other)) return true;

            // A field matches when both sides are null or both are equal. Strings compare
            // ordinally, so a date written "1/2" differs from "01/02".
            return 
                (
                    HolidayID == other.HolidayID ||
                    HolidayID != null &&
                    HolidayID.Equals(other.HolidayID)
                ) && 
                (
                    HolidayTitle == other.HolidayTitle ||
                    HolidayTitle != null &&
                    HolidayTitle.Equals(other.HolidayTitle)
                ) && 
                (
                    HolidayDate == other.HolidayDate ||
                    HolidayDate != null &&
                    HolidayDate.Equals(other.HolidayDate)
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
                // Null fields are skipped, so with only HolidayID = 3 set the result is 41 * 59 +
                // 3 = 2422. Changing a field moves the hash, so an instance must not change while
                // it is used as a set member or dictionary key.
                int hashCode = 41;
                if (HolidayID != null)
                    hashCode = hashCode * 59 + HolidayID.GetHashCode();
                if (HolidayTitle != null)
                    hashCode = hashCode * 59 + HolidayTitle.GetHashCode();
                if (HolidayDate != null)
                    hashCode = hashCode * 59 + HolidayDate.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        public static bool operator ==(HolidaySchedule left, HolidaySchedule right) => Equals(left, right);
        public static bool operator !=(HolidaySchedule left, HolidaySchedule right) => !Equals(left, right);
        #endregion Operators
    }
}
