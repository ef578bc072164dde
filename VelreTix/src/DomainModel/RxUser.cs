/*
 * Holds the state of one app user: contact preferences, the customer record, identifiers and an
 * authentication flag. The phone number and HasMobilePhone read through Info.MobilePhone rather
 * than through stored fields. The three feature flags return IsAuthenticated, so changing that one
 * flag turns pharmacy grouping, the full menu and the prescriptions list on or off together. The
 * constructor creates empty customer and preference objects, so Info and CommPreferences start
 * non-null, and it defaults to an unauthenticated user.
 */
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class RxUser
    {
        private CustomerMobilePhone _custPhone;
        private CustomerPreferences _custPreference;
        private CustomerModel _custInfo;
        private bool _isCustomerPrimaryForAnyPatient;
        private bool _isAuthenticated;
        private string _email = string.Empty;
        private string _deviceId = string.Empty;
        private string _customerId = string.Empty;
        private string _phone = string.Empty;

        public CustomerPreferences CommPreferences
        {
            get { return _custPreference; }
            set { _custPreference = value; }
        }

        public CustomerModel Info
        {
            get { return _custInfo; }
            set { _custInfo = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string DeviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }

        public string CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// Null-propagation through Info and MobilePhone yields null instead of throwing when
        /// either one is missing.
        /// </summary>
        public string Phone => Info?.MobilePhone?.PhoneNumber;

        /// <summary>
        /// True only when Info, its MobilePhone and a non-empty number are all present; a
        /// whitespace-only number still counts as a phone.
        /// </summary>
        public bool HasMobilePhone
        {
            get
            {
                if (Info == null)
                {
                    return false;
                }

                if (Info.MobilePhone == null)
                {
                    return false;
                }

                return (string.IsNullOrEmpty(Info.MobilePhone.PhoneNumber) ? false : true);
            }
        }

        public bool IsAuthenticated
        {
            get { return _isAuthenticated; }
            set { _isAuthenticated = value; }
        }

        public bool IsCustomerPrimaryForAnyPatient
        {
            get { return _isCustomerPrimaryForAnyPatient; }
            set { _isCustomerPrimaryForAnyPatient = value; }
        }

        /// <summary>
        /// This flag and the two after it have no setters and only mirror _isAuthenticated.
        /// </summary>
        public bool HasPharmacyListGrouping
        {
            get { return _isAuthenticated; }
        }

        public bool HasFullMenu
        {
            get { return _isAuthenticated; }
        }

        public bool HasPrescriptionsList
        {
            get { return _isAuthenticated; }
        }

        public RxUser(bool isAuthenticated = false)
        {
            _custInfo = new CustomerModel();
            _custPhone = new CustomerMobilePhone();
            _custPreference = new CustomerPreferences();
            _isAuthenticated = isAuthenticated;
        }
    }
}
