using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// AddPatientResponse
    /// </summary>
    public class AddPatientResponse : IEquatable<AddPatientResponse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddPatientResponse" /> class.
        /// </summary>
        public AddPatientResponse() {}

        /// <summary>
        /// Both values are set together here; the parameterless constructor leaves them at their
        /// defaults.
        /// </summary>
        public AddPatientResponse(VelreTixStatus ResponseStatus, Patient Model)
        {
            this.ResponseStatus = ResponseStatus;
            this.Model = Model;
        }
        
        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        public VelreTixStatus ResponseStatus { get; set; }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public Patient Model { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AddPatientResponse {\n");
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
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type match, so a derived instance never equals a base AddPatientResponse.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AddPatientResponse)obj);
        }

        /// <summary>
        /// Returns true if AddPatientResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddPatientResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddPatientResponse other)
        {
            // The overloaded == ends in object.Equals and the null check in Equals(object), so
            // this does not recurse.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // ResponseStatus compares through VelreTixStatus's own == and Equals.
            return 
            (
             
                this.ResponseStatus == other.ResponseStatus || 
                this.ResponseStatus.Equals(other.ResponseStatus)
            ) && 
            (
             
                this.Model == other.Model || 
                this.Model != null &&
                this.Model.Equals(other.Model)
            );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Only Model feeds the hash. Responses that differ only in ResponseStatus hash alike,
            // which still keeps equal objects hashing the same.
            unchecked {
                int hashCode = 41;
                
                if (this.Model != null)
                    hashCode = hashCode * 59 + this.Model.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Static object.Equals handles the null cases before it calls the instance Equals.
        /// </summary>
        public static bool operator ==(AddPatientResponse left, AddPatientResponse right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AddPatientResponse left, AddPatientResponse right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
