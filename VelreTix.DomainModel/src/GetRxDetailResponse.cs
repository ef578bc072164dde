using System;
using System.Text;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Wrapper for an RxSummaryDetailModel and an optional status; the constructor's arguments both
    /// default to null.
    /// </summary>
    public class GetRxDetailResponse : IEquatable<GetRxDetailResponse>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRxDetailResponse" /> class.
        /// </summary>
        /// <param name="Model">Model.</param>
        /// <param name="ResponseStatus">ResponseStatus.</param>
        public GetRxDetailResponse(RxSummaryDetailModel Model = null, VelreTixStatus? ResponseStatus = null)
        {
            this.Model = Model;
            this.ResponseStatus = ResponseStatus;
        }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public RxSummaryDetailModel Model { get; set; }

        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        public VelreTixStatus? ResponseStatus { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetRxDetailResponse {\n");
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
            return Equals((GetRxDetailResponse)obj);
        }

        /// <summary>
        /// Returns true if GetRxDetailResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of GetRxDetailResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetRxDetailResponse other)
        {
            // The overloaded == routes to Object.Equals, which settles null by reference first, so
            // this does not recurse.
            if (other == null)  return false;
            if (ReferenceEquals(this, other)) return true;

            // Model is compared by its own Equals; two null Models count as equal, as do two null
            // statuses.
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
                // Seed 41, multiplier 59, null members skipped: with only a Model set the result
                // is 2419 plus its hash; with only a status set it is 2419 plus the status hash.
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
        public static bool operator ==(GetRxDetailResponse left, GetRxDetailResponse right)
        {
          // Object.Equals treats two nulls as equal and one null as unequal.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(GetRxDetailResponse left, GetRxDetailResponse right)
        {
          return !Object.Equals(left, right);
        }
    }
}
