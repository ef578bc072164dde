using System;
using System.Text;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Wrapper for CustomerPreferences with its status; both stay null when the constructor gets no
    /// arguments.
    /// </summary>
    public class GetCustomerPreferencesResponse : IEquatable<GetCustomerPreferencesResponse>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCustomerPreferencesResponse" /> class.
        /// </summary>
        /// <param name="ResponseStatus">ResponseStatus.</param>
        /// <param name="Model">Model.</param>
        public GetCustomerPreferencesResponse(VelreTixStatus? ResponseStatus = null, CustomerPreferences Model = null)
        {
            this.ResponseStatus = ResponseStatus;
            this.Model = Model;
        }

        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        public VelreTixStatus? ResponseStatus { get; set; }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public CustomerPreferences Model { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetCustomerPreferencesResponse {\n");
            sb.Append("  ResponseStatus: ").Append(ResponseStatus).Append("\n");
            sb.Append("  Model: ").Append(Model).Append("\n");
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
            return Equals((GetCustomerPreferencesResponse)obj);
        }

        /// <summary>
        /// Returns true if GetCustomerPreferencesResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of GetCustomerPreferencesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetCustomerPreferencesResponse other)
        {
            // The overloaded == routes to Object.Equals, which handles null by reference first, so
            // this check does not recurse.
            if (other == null)  return false;
            if (ReferenceEquals(this, other)) return true;

            // Status comes first; a null status matches only another null. Model equality defers
            // to CustomerPreferences.Equals, including its ordered list comparison.
            return 
                (
                    ResponseStatus == other.ResponseStatus ||
                    ResponseStatus != null &&
                    ResponseStatus.Equals(other.ResponseStatus)
                ) && 
                (
                    Model == other.Model ||
                    Model != null &&
                    Model.Equals(other.Model)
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
                // Seed 41; null members are skipped. With both null the hash is 41; with only a
                // status it is 2419 plus the status hash.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.ResponseStatus != null)
                    hash = hash * 59 + this.ResponseStatus.GetHashCode();
                    if (this.Model != null)
                    hash = hash * 59 + this.Model.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Equals
        /// </summary>
        public static bool operator ==(GetCustomerPreferencesResponse left, GetCustomerPreferencesResponse right)
        {
          // Object.Equals treats two nulls as equal and one null as unequal.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(GetCustomerPreferencesResponse left, GetCustomerPreferencesResponse right)
        {
          return !Object.Equals(left, right);
        }
    }
}
