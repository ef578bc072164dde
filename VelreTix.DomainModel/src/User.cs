/*
 * Abstract user with contact and device fields, plus static slots for the current user and its
 * preferences. The static slots are shared by all code in the process. Setting CurrentUser clears
 * CurrentPreferences, so preferences must be assigned after the user, or they are lost.
 */
namespace VelreTix.DomainModel
{
    public abstract class User
    {
        /// <summary>
        /// Even reassigning the same user clears the preferences.
        /// </summary>
        public static User CurrentUser {
            get { return user; }
            set { CurrentPreferences = null; user = value; }
        }

		public static CustomerPreferences CurrentPreferences {
			get { return preferences; }
			set { preferences = value;}
		}

        string email;

        public string DeviceId 
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        string deviceId;

        public string CustomerId 
        {
            get { return customerId; }
            set { customerId = value; }
        }

        string customerId;

        public string Email 
        {
            get { return email; }
            set { email = value; }
        }

        public bool IsCustomerPrimaryForAnyPatient
        {
            get { return isCustomerPrimaryForAnyPatient; }
            set { isCustomerPrimaryForAnyPatient = value; }
        }

        bool isCustomerPrimaryForAnyPatient = false;

        bool hasMobilePhone = false;

        public bool HasMobilePhone 
        {
            get { return hasMobilePhone; }
            set { hasMobilePhone = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        string phone;


        /// <summary>
        /// These three get-only flags read false unless a subclass overrides them.
        /// </summary>
        public virtual bool HasPharmacyListGrouping { get; }

        public virtual bool HasFullMenu { get; }

        public virtual bool HasPrescriptionsList { get; }

        static User user;
		static CustomerPreferences preferences;
	}
}
