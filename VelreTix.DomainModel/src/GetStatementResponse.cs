using System;
using System.Text;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Wrapper for a PatientStatementModel with its status, offering value equality; ResponseStatus
    /// here is not nullable, unlike most wrappers.
    /// </summary>
    public class GetStatementResponse : IEquatable<GetStatementResponse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetStatementResponse" /> class.
        /// </summary>
        public GetStatementResponse() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetStatementResponse" /> class.
        /// </summary>
        /// <param name="Model">Model.</param>
        /// <param name="ResponseStatus">ResponseStatus.</param>
        public GetStatementResponse(PatientStatementModel Model, VelreTixStatus ResponseStatus)
        {
            this.Model = Model;
            this.ResponseStatus = ResponseStatus;
        }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public PatientStatementModel Model { get; set; }

        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        public VelreTixStatus ResponseStatus { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetStatementResponse {\n");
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
            // Exact type match is required, so an instance of a derived class never equals a base
            // instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((GetStatementResponse)obj);
        }

        /// <summary>
        /// Returns true if GetStatementResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of GetStatementResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetStatementResponse other)
        {
            // This goes through the overloaded ==, which reaches Object.Equals; that settles null
            // by reference first, so no recursion occurs.
            if (other == null)  return false;
            if (ReferenceEquals(this, other)) return true;
            // Model is compared by its own Equals; two null Models count as equal.
            return
                (
                    Model == other.Model ||
                    Model != null &&
                    Model.Equals(other.Model)
                ) && 
                (
                    ResponseStatus == other.ResponseStatus ||
                    ResponseStatus.Equals(other.ResponseStatus)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked// Overflow is fine, just wrap
            {
                // Seed 41, multiplier 59: with Model null the result is 41 * 59 + ResponseStatus
                // hash, i.e. 2419 plus that hash.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Model != null)
                    hash = hash * 59 + this.Model.GetHashCode();
                    // Runs whatever Model is, since only the previous line is guarded by the if.
                    hash = hash * 59 + this.ResponseStatus.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Equals
        /// </summary>
        public static bool operator ==(GetStatementResponse left, GetStatementResponse right)
        {
          // Object.Equals treats two nulls as equal and one null as unequal before calling Equals.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(GetStatementResponse left, GetStatementResponse right)
        {
          return !Object.Equals(left, right);
        }
    }
}
