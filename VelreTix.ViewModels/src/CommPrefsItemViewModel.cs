/*
 * Backs a per-patient notification preferences screen. CommPrefsItemViewModel pairs a patient with
 * two preference objects, one for prescriptions ready for pickup and one for refill reminders.
 * Both derive from NotificationPreferencesViewModel, which holds the patient name and six
 * accessibility label strings. Setting any of the three channel flags (text, email, push) on a
 * subclass rebuilds that channel's label from a resource format and the patient name, then
 * announces the label change. Because labels are built when a flag is set, PatientName has to be
 * in place first, which the constructors ensure.
 */
using VelreTix.Common.Resources;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// One row of the preferences list: a patient and the two preference groups bound under it.
    /// Every setter raises a change notification so bindings refresh on replacement.
    /// </summary>
    public class CommPrefsItemViewModel : ViewModelWithStateBase
    {
        #region Properties

        private string _patientName;

        public string PatientName
        {
            get => _patientName;
            set
            {
                _patientName = value;
                OnPropertyChanged();
            }
        }

        private long? _patientNumber;

        public long? PatientNumber
        {
            get => _patientNumber;
            set
            {
                _patientNumber = value;
                OnPropertyChanged();
            }
        }


        private RxReadyForPickupNotificationPreferences _rxReadyForPickupPreferences;

        public RxReadyForPickupNotificationPreferences RxReadyForPickupPreferences
        {
            get => _rxReadyForPickupPreferences;
            set
            {
                _rxReadyForPickupPreferences = value;
                OnPropertyChanged();
            }
        }

        private RxRefillReminderNotificationPreferences _rxRefillReminderPreferences;

        public RxRefillReminderNotificationPreferences RxRefillReminderPreferences
        {
            get => _rxRefillReminderPreferences;
            set
            {
                _rxRefillReminderPreferences = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }

    public class NotificationPreferencesViewModel : ViewModelWithStateBase
    {
        /// <summary>
        /// The name is set here so it is already present when object initializers assign the
        /// channel flags, which format it into the labels.
        /// </summary>
        public NotificationPreferencesViewModel(string patientName)
        {
            PatientName = patientName;
        }

        /// <summary>
        /// These six label strings are plain auto-properties with no change notification of their
        /// own; the subclass flag setters raise it explicitly after assigning them. Each subclass
        /// writes only the three with its own prefix and leaves the other three null.
        /// </summary>
        public string ReadyAutomationPropertiesNameEmail { get; set; }

        public string ReadyAutomationPropertiesNamePush { get; set; }

        public string ReadyAutomationPropertiesNameTextMsg { get; set; }

        public string RefillAutomationPropertiesNameEmail { get; set; }

        public string RefillAutomationPropertiesNamePush { get; set; }

        public string RefillAutomationPropertiesNameTextMsg { get; set; }

        #region Properties

        private string _patientName;

        public string PatientName
        {
            get => _patientName;
            // Changing the name later does not rebuild the labels; they keep the old name until a
            // channel flag is set again.
            set
            {
                _patientName = value;
                OnPropertyChanged("PatientName");
            }
        }

        #endregion
    }

    /// <summary>
    /// Ready-for-pickup preferences; each flag setter writes the matching
    /// ReadyAutomationPropertiesName* label.
    /// </summary>
    public class RxReadyForPickupNotificationPreferences : NotificationPreferencesViewModel
    {
        public RxReadyForPickupNotificationPreferences(string patientName) : base(patientName)
        {
        }

        #region Properties

        private bool? _hasSelectedTextMessages;

        public bool? HasSelectedTextMessages
        {
            get => _hasSelectedTextMessages;
            set
            {
                _hasSelectedTextMessages = value;
                OnPropertyChanged("HasSelectedTextMessages");

                // Null counts as unchecked here. For example, null or false selects
                // AP_NAME_PRFS_RDY_CHK_TXT and only true selects AP_HLP_PRFS_RDY_CHK_TXT; either
                // is formatted with PatientName as argument 0.
                if (value.HasValue ? value.Value : false)
                {
                    ReadyAutomationPropertiesNameTextMsg = string.Format(AppResources.AP_HLP_PRFS_RDY_CHK_TXT, PatientName);
                }
                else
                {
                    ReadyAutomationPropertiesNameTextMsg = string.Format(AppResources.AP_NAME_PRFS_RDY_CHK_TXT, PatientName);
                }
                // The label is an auto-property that cannot notify itself, so without this call a
                // bound view would keep showing the previous label.
                OnPropertyChanged("ReadyAutomationPropertiesNameTextMsg");
            }
        }

        private bool? _hasSelectedEmail;

        public bool? HasSelectedEmail
        {
            get => _hasSelectedEmail;
            set
            {
                _hasSelectedEmail = value;
                OnPropertyChanged("HasSelectedEmail");

                // Same rule as text messages: only true picks the help format, and false or null
                // picks the name format.
                if (value.HasValue ? value.Value : false)
                {
                    ReadyAutomationPropertiesNameEmail = string.Format(AppResources.AP_HLP_PRFS_RDY_CHK_EMAIL, PatientName);
                }
                else
                {
                    ReadyAutomationPropertiesNameEmail = string.Format(AppResources.AP_NAME_PRFS_RDY_CHK_EMAIL, PatientName);
                }
                OnPropertyChanged("ReadyAutomationPropertiesNameEmail");
            }
        }

        private bool? _hasSelectedPushNotifications;

        public bool? HasSelectedPushNotifications
        {
            get => _hasSelectedPushNotifications;
            set
            {
                _hasSelectedPushNotifications = value;
                OnPropertyChanged("HasSelectedPushNotifications");

                // Only true picks the push help format; false or null picks the name format.
                if (value.HasValue ? value.Value : false)
                {
                    ReadyAutomationPropertiesNamePush = string.Format(AppResources.AP_HLP_PRFS_RDY_CHK_PUSH, PatientName);
                }
                else
                {
                    ReadyAutomationPropertiesNamePush = string.Format(AppResources.AP_NAME_PRFS_RDY_CHK_PUSH, PatientName);
                }
                OnPropertyChanged("ReadyAutomationPropertiesNamePush");
            }
        }

        #endregion
    }

    /// <summary>
    /// Refill-reminder preferences, mirroring the ready-for-pickup class but using the RFL
    /// resources and the RefillAutomationPropertiesName* labels.
    /// </summary>
    public class RxRefillReminderNotificationPreferences : NotificationPreferencesViewModel
    {
        public RxRefillReminderNotificationPreferences(string patientName) : base(patientName)
        {
        }

        #region Properties

        private bool? _hasSelectedTextMessages;

        public bool? HasSelectedTextMessages
        {
            get => _hasSelectedTextMessages;
            set
            {
                _hasSelectedTextMessages = value;
                OnPropertyChanged("HasSelectedTextMessages");

                // Null and false both take the name format; only true takes the help format.
                if (value.HasValue ? value.Value : false)
                {
                    RefillAutomationPropertiesNameTextMsg = string.Format(AppResources.AP_HLP_PRFS_RFL_CHK_TXT, PatientName);
                }
                else
                {
                    RefillAutomationPropertiesNameTextMsg = string.Format(AppResources.AP_NAME_PRFS_RFL_CHK_TXT, PatientName);
                }
                OnPropertyChanged("RefillAutomationPropertiesNameTextMsg");
            }
        }

        private bool? _hasSelectedEmail;

        public bool? HasSelectedEmail
        {
            get => _hasSelectedEmail;
            set
            {
                _hasSelectedEmail = value;
                OnPropertyChanged("HasSelectedEmail");

                // Null and false both take the name format; only true takes the help format.
                if (value.HasValue ? value.Value : false)
                {
                    RefillAutomationPropertiesNameEmail = string.Format(AppResources.AP_HLP_PRFS_RFL_CHK_EMAIL, PatientName);
                }
                else
                {
                    RefillAutomationPropertiesNameEmail = string.Format(AppResources.AP_NAME_PRFS_RFL_CHK_EMAIL, PatientName);
                }
                OnPropertyChanged("RefillAutomationPropertiesNameEmail");
            }
        }

        private bool? _hasSelectedPushNotifications;

        public bool? HasSelectedPushNotifications
        {
            get => _hasSelectedPushNotifications;
            set
            {
                _hasSelectedPushNotifications = value;
                OnPropertyChanged("HasSelectedPushNotifications");

                // Null and false both take the name format; only true takes the help format.
                if (value.HasValue ? value.Value : false)
                {
                    RefillAutomationPropertiesNamePush = string.Format(AppResources.AP_HLP_PRFS_RFL_CHK_PUSH, PatientName);
                }
                else
                {
                    RefillAutomationPropertiesNamePush = string.Format(AppResources.AP_NAME_PRFS_RFL_CHK_PUSH, PatientName);
                }
                OnPropertyChanged("RefillAutomationPropertiesNamePush");
            }
        }

        #endregion
    }
}
