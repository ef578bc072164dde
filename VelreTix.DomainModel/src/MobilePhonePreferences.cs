/*
 * Keeps the consent flags as nullable bools so an unset choice differs from false. Equality
 * compares phone number and type rather than the Phone object, and the hash uses the number alone,
 * so equal objects still hash alike.
 */
using System;
using VelreTix.Common.Enums;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The customer's mobile phone as kept with the contact preferences. The constructor's
    /// parameters have the properties' names, so Newtonsoft builds it from JSON. Equal when all
    /// members are equal.
    /// </summary>
    public class MobilePhonePreferences : IEquatable<MobilePhonePreferences>
    {
        /// <summary>
        /// With all defaults the flags are null, there is no phone, and Version is V1.
        /// </summary>
        public MobilePhonePreferences(Phone MobilePhone = null, bool? IsConfirmed = null, bool? HasSelectedTCPAAgreement = null, bool? HasSelectedTextMessages = null, ModelVersion Version = ModelVersion.V1)
        {
            // this. is needed because the parameters share the property names.
            this.MobilePhone = MobilePhone;
            this.IsConfirmed = IsConfirmed;
            this.HasSelectedTCPAAgreement = HasSelectedTCPAAgreement;
            this.HasSelectedTextMessages = HasSelectedTextMessages;
            this.Version = Version;
        }

        public Phone MobilePhone { get; set; }
        public bool? IsConfirmed { get; set; }
        public bool? HasSelectedTCPAAgreement { get; set; }
        public bool? HasSelectedTextMessages { get; set; }
        public ModelVersion Version { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as MobilePhonePreferences);
        }

        public bool Equals(MobilePhonePreferences other)
        {
            // A null MobilePhone gives a null number and type, so it equals another null phone.
            return other != null &&
                Equals(MobilePhone?.PhoneNumber, other.MobilePhone?.PhoneNumber) &&
                Equals(MobilePhone?.PhoneType, other.MobilePhone?.PhoneType) &&
                IsConfirmed == other.IsConfirmed &&
                HasSelectedTCPAAgreement == other.HasSelectedTCPAAgreement &&
                HasSelectedTextMessages == other.HasSelectedTextMessages &&
                Version == other.Version;
        }

        public override int GetHashCode()
        {
            // Leaves out PhoneType, so objects differing only in type share a hash while equality
            // still tells them apart.
            return HashCode.Combine(MobilePhone?.PhoneNumber, IsConfirmed, HasSelectedTCPAAgreement, HasSelectedTextMessages, Version);
        }
    }
}
