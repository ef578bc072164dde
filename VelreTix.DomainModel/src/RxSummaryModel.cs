using System;
using System.Collections.Generic;
using System.Text;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// A patient with that patient's prescription summaries, compared by Patient and by RxList
    /// reference.
    /// </summary>
    public class RxSummaryModel : IEquatable<RxSummaryModel>
    {
        public RxSummaryModel(Patient Patient = null, List<RxSummaryItemModel> RxList = null)
        {
            this.Patient = Patient;
            // Values are stored as passed, so a null RxList stays null, unlike RxHistoryListModel,
            // which substitutes an empty list.
            this.RxList = RxList;
        }
        
        /// <summary>
        /// Gets or Sets Patient
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// Gets or Sets RxList
        /// </summary>
        public List<RxSummaryItemModel> RxList { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxSummaryModel {\n");
            sb.Append("  Patient: ").Append(Patient).Append("\n");
            // Appending RxList writes the list's type name, not its items.
            sb.Append("  RxList: ").Append(RxList).Append("\n");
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

            // The types must match exactly, so a subclass instance never compares equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxSummaryModel)obj);
        }

        /// <summary>
        /// Returns true if RxSummaryModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxSummaryModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxSummaryModel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Patient uses its own Equals. RxList matches only when both point to the same list or
            // both are null.
            return
                (
                    Patient == other.Patient ||
                    Patient != null &&
                    Patient.Equals(other.Patient)
                ) &&
                (
                    RxList == other.RxList ||
                    RxList != null &&
                    RxList.Equals(other.RxList)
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
                var hashCode = 41;
                if (Patient != null)
                {
                    hashCode = (hashCode * 59) + Patient.GetHashCode();
                }

                if (RxList != null)
                {
                    hashCode = (hashCode * 59) + RxList.GetHashCode();
                }

                return hashCode;
            }
        }

        public static bool operator ==(RxSummaryModel left, RxSummaryModel right)
        {
            // This resolves to the static object.Equals, so a null on either side is handled.
            return Equals(left, right);
        }

        public static bool operator !=(RxSummaryModel left, RxSummaryModel right)
        {
            return !Equals(left, right);
        }
    }
}
