using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Wrapper for a list of RxSummaryModel and an optional status; both constructor arguments
    /// default to null.
    /// </summary>
    public class GetRxSummaryListResponse : IEquatable<GetRxSummaryListResponse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRxSummaryListResponse" /> class.
        /// </summary>
        /// <param name="Model">Model.</param>
        /// <param name="ResponseStatus">ResponseStatus.</param>
        public GetRxSummaryListResponse(List<RxSummaryModel> Model = null, VelreTixStatus? ResponseStatus = null)
        {
            this.Model = Model;
            this.ResponseStatus = ResponseStatus;
        }
        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public List<RxSummaryModel> Model { get; set; }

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
            sb.Append("class GetRxSummaryListResponse {\n");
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
            return Equals((GetRxSummaryListResponse)obj);
        }

        /// <summary>
        /// Returns true if GetRxSummaryListResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of GetRxSummaryListResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetRxSummaryListResponse other)
        {
            // The overloaded == routes to Object.Equals, which settles null by reference first, so
            // this does not recurse.
            if (other == null)  return false;
            if (ReferenceEquals(this, other)) return true;

            // List.Equals is reference equality, so Models match only when both are the same list
            // instance or both null; contents are not compared.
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
                // Seed 41; the list contributes its per-instance hash, not a hash of its entries.
                // With both members null the result is 41.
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
        public static bool operator ==(GetRxSummaryListResponse left, GetRxSummaryListResponse right)
        {
          // Object.Equals treats two nulls as equal and one null as unequal.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(GetRxSummaryListResponse left, GetRxSummaryListResponse right)
        {
          return !Object.Equals(left, right);
        }
    }
}
