using System;
using System.Text;
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Holds a prescription's fill history.
    /// </summary>
    public class RxHistoryListModel : IEquatable<RxHistoryListModel>
    {
        /// <summary>
        /// Gets or Sets History List
        /// </summary>
        public List<RxHistoryModel> List { get; set; }
        

        public RxHistoryListModel(List<RxHistoryModel> List = null)
        {
            // A null argument becomes an empty list, so List is non-null unless it is set to null
            // later.
            this.List = List ?? new List<RxHistoryModel>();
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RxHistoryListModel {\n");
            // Appending a list writes its type name, not its entries.
            sb.Append("  List: ").Append(List).Append("\n");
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

            return Equals((RxHistoryListModel)obj);
        }

        /// <summary>
        /// Returns true if RxHistoryListModel instances are equal
        /// </summary>
        /// <param name="other">Instance of RxHistoryListModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RxHistoryListModel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // List<T>.Equals compares references. Equality holds only when both share the same
            // list instance or both are null.
            return
                (
                    List == other.List ||
                    List != null &&
                    List.Equals(other.List)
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
                if (List != null)
                {
                    // This hashes the list reference, which matches the reference comparison in
                    // Equals.
                    hashCode = (hashCode * 59) + List.GetHashCode();
                }
                return hashCode;
            }
        }

        public static bool operator ==(RxHistoryListModel left, RxHistoryListModel right)
        {
            // Inside the class this resolves to the static object.Equals, which handles null on
            // either side.
            return Equals(left, right);
        }

        public static bool operator !=(RxHistoryListModel left, RxHistoryListModel right)
        {
            return !Equals(left, right);
        }
    }
}
