/*
 * Abstract base for app users that also keeps the current user and that user's preferences as
 * process-wide static state. Per-user data are plain read-write properties backed by fields. The
 * three feature flags are virtual get-only properties that return false unless a subclass
 * overrides them.
 */
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public abstract class User
    {
        private static User user;
        private static CustomerPreferences preferences;

        private string email;
        private string deviceId;
        private string customerId;
        private bool isCustomerPrimaryForAnyPatient;
        private bool hasMobilePhone;
        private string phone;

        /// <summary>
        /// Assigning a user first clears CurrentPreferences, so a previous user's preferences are
        /// dropped; set CurrentPreferences after CurrentUser, or the new value is wiped.
        /// </summary>
        public static User CurrentUser { get { return user; } set { CurrentPreferences = null; user = value; } }
        public static CustomerPreferences CurrentPreferences { get { return preferences; } set { preferences = value; } }

        public string DeviceId { get { return deviceId; } set { deviceId = value; } }
        public string CustomerId { get { return customerId; } set { customerId = value; } }
        public string Email { get { return email; } set { email = value; } }
        public bool IsCustomerPrimaryForAnyPatient { get { return isCustomerPrimaryForAnyPatient; } set { isCustomerPrimaryForAnyPatient = value; } }
        public bool HasMobilePhone { get { return hasMobilePhone; } set { hasMobilePhone = value; } }
        public string Phone { get { return phone; } set { phone = value; } }

        public virtual bool HasPharmacyListGrouping { get; }

        public virtual bool HasFullMenu { get; }

        public virtual bool HasPrescriptionsList { get; }
    }
}
