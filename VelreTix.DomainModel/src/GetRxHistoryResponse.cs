using System;
using System.Text;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// GetRxHistoryResponse
    /// </summary>
    public class GetRxHistoryResponse : IEquatable<GetRxHistoryResponse>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRxHistoryResponse" /> class.
        /// </summary>
        /// <param name="Model">Model.</param>
        /// <param name="ResponseStatus">ResponseStatus.</param>
        public GetRxHistoryResponse(RxHistoryListModel Model = null, int? ResponseStatus = null)
        {
            // ResponseStatus here is a plain int?, not VelreTixStatus, so any integer is accepted;
            // both arguments default to null.
            this.Model = Model;
            this.ResponseStatus = ResponseStatus;
        }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public RxHistoryListModel Model { get; set; }

        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        public int? ResponseStatus { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetRxHistoryResponse {\n");
            sb.Append("  Model: ").Append(Model).Append("\n");
            sb.Append("  ResponseStatus: ").Append(ResponseStatus).Append("\n");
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
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match is required; a derived instance never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((GetRxHistoryResponse)obj);
        }

        /// <summary>
        /// Returns true if GetRxHistoryResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of GetRxHistoryResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetRxHistoryResponse other)
        {
            // The overloaded == routes to Object.Equals, which settles null by reference first, so
            // this does not recurse.
            if (other == null)  return false;
            if (ReferenceEquals(this, other)) return true;

            // RxHistoryListModel is compared by its own Equals; statuses compare as int? values,
            // so 3 equals 3 and null matches only null.
            return 
                (
                    Model == other.Model ||
                    Model != null &&
                    Model.Equals(other.Model)
                ) && 
                (
                    ResponseStatus == other.ResponseStatus ||
                    ResponseStatus != null &&
                    ResponseStatus.Equals(other.ResponseStatus)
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
                // Seed 41, null members skipped; with Model null and status 7 the result is 41 *
                // 59 + 7 = 2426, since an int hashes to itself.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.Model != null)
                    hash = hash * 59 + this.Model.GetHashCode();
                    if (this.ResponseStatus != null)
                    hash = hash * 59 + this.ResponseStatus.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Equals
        /// </summary>
        public static bool operator ==(GetRxHistoryResponse left, GetRxHistoryResponse right)
        {
          // Object.Equals treats two nulls as equal and one null as unequal.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(GetRxHistoryResponse left, GetRxHistoryResponse right)
        {
          return !Object.Equals(left, right);
        }
    }
}
