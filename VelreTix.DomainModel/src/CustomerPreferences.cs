/*
 * Holds a customer's account-wide preferences: per-patient CommunicationPreferences, a time zone,
 * two optional flags and mobile-phone settings. The constructor fills in the list and the phone
 * settings when they are not given. Clone makes a copy through a JSON round trip. Equals,
 * GetHashCode and the operators follow the member-by-member pattern of CommunicationPreferences,
 * except that the list is compared element by element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using VelreTix.Common.Enums;

namespace VelreTix.DomainModel
{
    public class CustomerPreferences : IEquatable<CustomerPreferences>
    {
        public CustomerPreferences
        (
            List<CommunicationPreferences> CommunicationPreferences = null,
            string TimeZone = null,
            bool? HasPhone = null,
            bool? IsConfirmed = null,
            MobilePhonePreferences MobilePhonePreferences = null
        )
        {
            // A null list becomes a new empty list, so a freshly built instance starts with a
            // usable list; the setter can still assign null later.
            this.CommunicationPreferences = CommunicationPreferences ?? new List<CommunicationPreferences>();
            this.TimeZone = TimeZone;
            this.HasPhone = HasPhone;
            this.IsConfirmed = IsConfirmed;
            // Without given settings, builds phone preferences with the first four arguments null
            // and ModelVersion.V1, so this member also starts non-null.
            this.MobilePhonePreferences = MobilePhonePreferences ?? new MobilePhonePreferences(null,null,null,null,ModelVersion.V1);
        }

        public List<CommunicationPreferences> CommunicationPreferences { get; set; }

        public string TimeZone { get; set; }

        public bool? HasPhone { get; set; }

        public bool? IsConfirmed { get; set; }

        public MobilePhonePreferences MobilePhonePreferences { get; set; }

        public CustomerPreferences Clone()
        {
            // Serializes to JSON and reads the result back with Newtonsoft, so the copy and its
            // nested lists and objects are new instances. Only what the serializer writes and
            // reads survives the round trip.
            return JsonConvert.DeserializeObject<CustomerPreferences>(JsonConvert.SerializeObject(this));
        }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()
      {
        var sb = new StringBuilder();
        sb.Append("class CustomerPreferences {\n");
        sb.Append("  CommunicationPreferences: ").Append(CommunicationPreferences).Append("\n");
        sb.Append("  TimeZone: ").Append(TimeZone).Append("\n");
        sb.Append("  HasPhone: ").Append(HasPhone).Append("\n");
        sb.Append("  IsConfirmed: ").Append(IsConfirmed).Append("\n");
        sb.Append("  MobilePhonePreferences: ").Append(MobilePhonePreferences).Append("\n");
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
        if (ReferenceEquals(null, obj)) return false;
        if (ReferenceEquals(this, obj)) return true;
        // Requires the exact same runtime type, so a derived-class instance never equals a
        // base-class instance.
        if (obj.GetType() != GetType()) return false;
        return Equals((CustomerPreferences)obj);
      }

      /// <summary>
      /// Returns true if CustomerPreferences instances are equal
      /// </summary>
      /// <param name="other">Instance of CustomerPreferences to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(CustomerPreferences other)
      {
        if (ReferenceEquals(null, other)) return false;
        if (ReferenceEquals(this, other)) return true;

        // The list passes when both lists are the same reference, or when SequenceEqual finds the
        // same count and equal pairs position by position. For example, [A, B] against [B, A]
        // fails, and two empty lists pass. The remaining members use the null-or-Equals test.
        return 
            (
                this.CommunicationPreferences == other.CommunicationPreferences ||
                this.CommunicationPreferences != null &&
                this.CommunicationPreferences.SequenceEqual(other.CommunicationPreferences)
            ) && 
            (
                this.TimeZone == other.TimeZone ||
                this.TimeZone != null &&
                this.TimeZone.Equals(other.TimeZone)
            ) && 
            (
                this.HasPhone == other.HasPhone ||
                this.HasPhone != null &&
                this.HasPhone.Equals(other.HasPhone)
            ) && 
            (
                this.IsConfirmed == other.IsConfirmed ||
                this.IsConfirmed != null &&
                this.IsConfirmed.Equals(other.IsConfirmed)
            ) && 
            (
                this.MobilePhonePreferences == other.MobilePhonePreferences ||
                this.MobilePhonePreferences != null &&
                this.MobilePhonePreferences.Equals(other.MobilePhonePreferences)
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
          // With only HasPhone = true set: true hashes to 1, so the result is 41 * 59 + 1 = 2420.
          int hash = 41;
          // Suitable nullity checks etc, of course :)
            if (this.CommunicationPreferences != null)
            hash = hash * 59 + this.CommunicationPreferences.GetHashCode();
            if (this.TimeZone != null)
            hash = hash * 59 + this.TimeZone.GetHashCode();
            if (this.HasPhone != null)
            hash = hash * 59 + this.HasPhone.GetHashCode();
            if (this.IsConfirmed != null)
            hash = hash * 59 + this.IsConfirmed.GetHashCode();
            if (this.MobilePhonePreferences != null)
            hash = hash * 59 + this.MobilePhonePreferences.GetHashCode();
          return hash;
        }
      }

        /// <summary>
        /// Equals
        /// </summary>
        public static bool operator ==(CustomerPreferences left, CustomerPreferences right)
        {
          // Object.Equals gives true for two nulls and false when exactly one is null. Otherwise
          // it calls left.Equals(right), which reaches the override above.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(CustomerPreferences left, CustomerPreferences right)
        {
          return !Object.Equals(left, right);
        }

    }
}
