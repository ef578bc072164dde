using VelreTix.SharedModel;
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// State for the signed-in user. Info and the preferences start out empty, so their members can
    /// be read before a profile loads.
    /// </summary>
    public class RxUser
    {
        private CustomerMobilePhone _custPhone;
        private CustomerPreferences _custPreference;
        private CustomerModel _custInfo;
        private bool _isCustomerPrimaryForAnyPatient;
        private bool _isAuthenticated;
        /// <summary>
        /// String members start out empty rather than null, but their setters still accept null.
        /// </summary>
        private string _email = string.Empty;
        private string _deviceId = string.Empty;
        private string _customerId = string.Empty;
        private string _phone = string.Empty;

        public RxUser(bool isAuthenticated = false)
        {
            _custInfo = new CustomerModel();
            _custPhone = new CustomerMobilePhone();
            _custPreference = new CustomerPreferences();
            _isAuthenticated = isAuthenticated;
        }

        /// <summary>
        /// Custom Comm Preferences as Set by the Customer in the App
        /// </summary>
        public CustomerPreferences CommPreferences
        {
            get
            {
                return _custPreference;
            }
            set
            {
                _custPreference = value;
            }
        }

        /// <summary>
        /// Customer Info as Retreived from Profile.
        /// </summary>
        public CustomerModel Info
        {
            get
            {
                return _custInfo;
            }
            // The setter accepts null; Phone and HasMobilePhone guard against a missing Info.
            set
            {
                _custInfo = value;
            }
        }

        /// <summary>
        /// The Customer's Email Address as Retreived from Profile.
        /// </summary>
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }

        /// <summary>
        /// The Device ID of the Current Device as Retreived from Profile.
        /// </summary>
        public string DeviceId
        {
            get
            {
                return _deviceId;
            }
            set
            {
                _deviceId = value;
            }
        }

        /// <summary>
        /// The Customer ID that may differ from the AuthenticateResponse's Sso Id as Retreived from Profile.
        /// </summary>
        public string CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                _customerId = value;
            }
        }

        /// <summary>
        /// The Mobile Phone associated with the Customer as Retreived from Profile.
        /// </summary>
        public string Phone
        {
            get
            {
                // Returns null, not an empty string, when Info or its MobilePhone is missing.
                return Info?.MobilePhone?.PhoneNumber;
            }
        }

        public bool HasMobilePhone
        {
            get
            {
                // False when Info or its MobilePhone is missing, or when the number is null or
                // empty.
                if(Info == null) { return false; }
                if(Info.MobilePhone == null) { return false; }
                return !string.IsNullOrEmpty(Info.MobilePhone.PhoneNumber);
            }
        }

        /// <summary>
        /// The Customer Authentication Based on the Initial AuthenticateResponse
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                return _isAuthenticated;
            }
            set
            {
                _isAuthenticated = value;
            }
        }

        /// <summary>
        /// The Customer Primary Based on the Initial AuthenticateResponse and Retreive Profile Act
        /// </summary>
        public bool IsCustomerPrimaryForAnyPatient
        {
            get
            {
                return _isCustomerPrimaryForAnyPatient;
            }
            set
            {
                _isCustomerPrimaryForAnyPatient = value;
            }
        }

        /// <summary>
        /// Enables the "Pharmacies" menu item and the menus that display the total RX count.
        /// </summary>
        public bool HasPharmacyListGrouping
        {
            get
            {
                // All three menu flags mirror IsAuthenticated, so setting it turns them on or off
                // together.
                return _isAuthenticated;
            }
        }

        /// <summary>
        /// Enables the rest of the menu: Prescriptions, Renew Prescriptions, Attach Prescriptions, and Approve Attach Prescriptions.
        /// </summary>
        public bool HasFullMenu
        {
            get
            {
                return _isAuthenticated;
            }
        }

        /// <summary>
        /// Enables the Prescriptions "Menu" List View.
        /// </summary>
        public bool HasPrescriptionsList
        {
            get
            {
                return _isAuthenticated;
            }
        }
    }
}
