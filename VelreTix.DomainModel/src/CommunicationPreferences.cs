/*
 * Holds one patient's choices for two kinds of prescription notifications, with value equality
 * over all four members. Equals, GetHashCode and the two operators work as a set. Each operator
 * goes through Object.Equals to the type-checked Equals(object). That method hands off to the
 * typed Equals, which compares the members one by one. GetHashCode mixes the same four members in
 * the same order.
 */
using System;
using System.Text;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class CommunicationPreferences : IEquatable<CommunicationPreferences>
    {
        /// <summary>
        /// Every argument defaults to null, so a call with no arguments yields an instance whose
        /// four members are all null.
        /// </summary>
        public CommunicationPreferences
        (
            string PatientName = null,
            long? PatientNumber = null,
            NotificationPreferences RxReadyForPickupPreferences = null,
            NotificationPreferences RxRefillReminderPreferences = null
        )
        {
            this.PatientName = PatientName;
            this.PatientNumber = PatientNumber;
            this.RxReadyForPickupPreferences = RxReadyForPickupPreferences;
            this.RxRefillReminderPreferences = RxRefillReminderPreferences;
        }

        public string PatientName { get; set; }

        /// <summary>
        /// Nullable, so null means no number was given, which is distinct from 0.
        /// </summary>
        public long? PatientNumber { get; set; }

        public NotificationPreferences RxReadyForPickupPreferences { get; set; }

        public NotificationPreferences RxRefillReminderPreferences { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()
      {
        var sb = new StringBuilder();
        // A null member prints as nothing after its label, because StringBuilder.Append of a null
        // string or object appends nothing; the notification members print through their own
        // ToString.
        sb.Append("class CommunicationPreferences {\n");
        sb.Append("  PatientName: ").Append(PatientName).Append("\n");
        sb.Append("  PatientNumber: ").Append(PatientNumber).Append("\n");
        sb.Append("  RxReadyForPickupPreferences: ").Append(RxReadyForPickupPreferences).Append("\n");
        sb.Append("  RxRefillReminderPreferences: ").Append(RxRefillReminderPreferences).Append("\n");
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
        // base-class instance even when every member matches.
        if (obj.GetType() != GetType()) return false;
        return Equals((CommunicationPreferences)obj);
      }

      /// <summary>
      /// Returns true if CommunicationPreferences instances are equal
      /// </summary>
      /// <param name="other">Instance of CommunicationPreferences to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(CommunicationPreferences other)
      {
        // ReferenceEquals checks for null without going through the overloaded == operator.
        if (ReferenceEquals(null, other)) return false;
        if (ReferenceEquals(this, other)) return true;

        // Each member passes if both sides are null or identical by ==, or if this side is
        // non-null and its Equals accepts the other. A null on this side against a non-null other
        // fails both tests. All four members must pass.
        return 
            (
                this.PatientName == other.PatientName ||
                this.PatientName != null &&
                this.PatientName.Equals(other.PatientName)
            ) && 
            (
                this.PatientNumber == other.PatientNumber ||
                this.PatientNumber != null &&
                this.PatientNumber.Equals(other.PatientNumber)
            ) && 
            (
                this.RxReadyForPickupPreferences == other.RxReadyForPickupPreferences ||
                this.RxReadyForPickupPreferences != null &&
                this.RxReadyForPickupPreferences.Equals(other.RxReadyForPickupPreferences)
            ) && 
            (
                this.RxRefillReminderPreferences == other.RxRefillReminderPreferences ||
                this.RxRefillReminderPreferences != null &&
                this.RxRefillReminderPreferences.Equals(other.RxRefillReminderPreferences)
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
          // Each non-null member multiplies the running value by 59 and adds its own hash; null
          // members are skipped. For example, with only PatientNumber = 5 set: 41 * 59 + 5 = 2424.
          int hash = 41;
          // Suitable nullity checks etc, of course :)
            if (this.PatientName != null)
            hash = hash * 59 + this.PatientName.GetHashCode();
            if (this.PatientNumber != null)
            hash = hash * 59 + this.PatientNumber.GetHashCode();
            if (this.RxReadyForPickupPreferences != null)
            hash = hash * 59 + this.RxReadyForPickupPreferences.GetHashCode();
            if (this.RxRefillReminderPreferences != null)
            hash = hash * 59 + this.RxRefillReminderPreferences.GetHashCode();
          return hash;
        }
      }

        /// <summary>
        /// Equals
        /// </summary>
        public static bool operator ==(CommunicationPreferences left, CommunicationPreferences right)
        {
          // Object.Equals gives true for two nulls and false when exactly one is null. Otherwise
          // it calls left.Equals(right), which lands in the override above.
          return Object.Equals(left, right);
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool operator !=(CommunicationPreferences left, CommunicationPreferences right)
        {
          return !Object.Equals(left, right);
        }
    }
}
