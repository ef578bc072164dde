/*
 * Response wrapper pairing an optional RxRefillOrderResult with a nullable integer status. Its
 * equality chains downward: Model compares through RxRefillOrderResult.Equals, which compares its
 * refill lists through RxRefill.Equals. Two responses therefore match only when every nested field
 * that those methods check matches.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// SubmitRefillOrderResponse
    /// </summary>
    public class SubmitRefillOrderResponse : IEquatable<SubmitRefillOrderResponse>
    {
        /// <summary>
        /// Both values are optional; leaving ResponseStatus null is distinct from setting any
        /// number, including 0.
        /// </summary>
        public SubmitRefillOrderResponse(RxRefillOrderResult Model = null, int? ResponseStatus = null)
        {
            this.Model = Model;
            this.ResponseStatus = ResponseStatus;
        }
        
        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public RxRefillOrderResult Model { get; set; }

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
            // Model is appended as an object, so RxRefillOrderResult's multi-line ToString text is
            // nested here as it is.
            sb.Append("class SubmitRefillOrderResponse {\n");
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
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact runtime types must match, so a derived response is kept apart.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((SubmitRefillOrderResponse)obj);
        }

        /// <summary>
        /// Returns true if SubmitRefillOrderResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of SubmitRefillOrderResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SubmitRefillOrderResponse other)
        {
            // The overloaded == routes to object.Equals, which returns for null without
            // re-entering this method.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // ResponseStatus compares as a lifted nullable int: null equals only null, and 0 and
            // null differ.
            return 
            (
             
                this.Model == other.Model || 
                this.Model != null &&
                this.Model.Equals(other.Model)
            ) && 
            (
             
                this.ResponseStatus == other.ResponseStatus || 
                this.ResponseStatus != null &&
                this.ResponseStatus.Equals(other.ResponseStatus)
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
                // An int hashes to its own value, so with Model null and ResponseStatus 3 the
                // result is 41 * 59 + 3 = 2422; with both null it stays 41.
                int hashCode = 41;
                
                if (this.Model != null)
                    hashCode = hashCode * 59 + this.Model.GetHashCode();
                
                if (this.ResponseStatus != null)
                    hashCode = hashCode * 59 + this.ResponseStatus.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Both operators call object.Equals, so null operands are handled there and Equals(object)
        /// decides otherwise.
        /// </summary>
        public static bool operator ==(SubmitRefillOrderResponse left, SubmitRefillOrderResponse right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(SubmitRefillOrderResponse left, SubmitRefillOrderResponse right)
        {
            return !Equals(left, right);
        }

        #endregion Operators
    }
}
