/*
 * Drives a screen for editing each patient's notification choices. GetCommPrefs or
 * LoadSingleCommPref fills _customerPreferences and keeps a Clone as the baseline. Each
 * CommunicationPreferences entry is then mapped into a CommPrefsItemViewModel, whose two child
 * objects hold the email, text and push flags for ready-for-pickup and refill-reminder notices.
 * SetCommPrefs flattens the baseline and the bound Preferences into flag arrays. Only when they
 * differ does it map the items back into domain objects, send them through ICustomerService and
 * re-clone the baseline. The child flag setters also rebuild accessibility name strings from
 * AppResources formats and the patient name, so one toggle updates both the value and its label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using Splat;
using VelreTix.Common;
using VelreTix.Common.Resources;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Holds the loaded preferences, a baseline clone used to detect edits, and a flag that turns
    /// saving into a plain cancel once the service has asked for a patient to be added.
    /// </summary>
    public class CommPrefsViewModel : ViewModelWithStateBase
    {
        private readonly ICustomerService _custService;
        private CustomerPreferences _customerPreferences;
        /// <summary>
        /// Baseline for HasChanges, refreshed after every load and after every save that returns
        /// OK.
        /// </summary>
        private CustomerPreferences _customerPreferencesClone;
        private ObservableCollection<CommPrefsItemViewModel> _preferences;
        /// <summary>
        /// Set only by GetCommPrefs on REQ_PATIENT_ADD and never cleared in this class. While it is
        /// true, SetCommPrefs runs CancelCommand and never calls the service.
        /// </summary>
        private bool _skipSavingPrefs;

        public CommPrefsViewModel( ICustomerService custService = null, IAnalyticsService analyticsService = null, IDeviceService deviceService = null ) : 
            base( analyticsService, deviceService )
        {
            // An injected service is used when given; otherwise the Splat locator supplies the
            // registered ICustomerService.
            _custService = custService ?? Locator.Current.GetService<ICustomerService>();
            // Starting with an empty collection means IsPreferencesEmpty is true and Preferences
            // is non-null before any load.
            Preferences = new ObservableCollection<CommPrefsItemViewModel>();
        }

        /// <summary>
        /// Properties available for binding
        /// </summary>
        #region Properties

        public ObservableCollection<CommPrefsItemViewModel> Preferences
        {
            get => _preferences;
            set
            {
                _preferences = value;
                OnPropertyChanged( nameof( Preferences ) );
                // IsPreferencesEmpty is computed from Preferences, so it is raised together with
                // it. In this class, replacing the collection is the only place it is notified.
                OnPropertyChanged( nameof( IsPreferencesEmpty ) );
            }
        }

        /// <summary>
        /// Each read builds a new Command. Its async lambda runs SetCommPrefs without the invoker
        /// awaiting completion.
        /// </summary>
        public ICommand SetCommPrefsCommand =>
            new Xamarin.Forms.Command( async () => { await SetCommPrefs(); } );

        /// <summary>
        /// Only moves State to Views, leaving edits in Preferences unsent. SetCommPrefs also runs
        /// it when saving is skipped.
        /// </summary>
        public ICommand CancelCommand =>
            new Xamarin.Forms.Command( () => { State = ViewModelState.Views; } );

        /// <summary>
        /// The null-conditional chain yields null when nothing is loaded or any link in the chain
        /// is missing.
        /// </summary>
        public string Phone =>
            _customerPreferences?.MobilePhonePreferences?.MobilePhone?.PhoneNumber;

        public bool IsPreferencesEmpty =>
            Preferences == null || Preferences.Count == 0;

        #endregion

        /// <summary>
        /// Methods available for binding
        /// </summary>
        #region Methods

        public void LoadSingleCommPref(CommunicationPreferences commPrefs)
        {
            // Wraps one patient's entry in a new CustomerPreferences, so HasChanges and
            // SetCommPrefs work on it as a list of one. Other customer fields keep their defaults.
            _customerPreferences = new CustomerPreferences
            {
                CommunicationPreferences = new List<CommunicationPreferences> { commPrefs }
            };

            _customerPreferencesClone = _customerPreferences.Clone();
            _preferences = new ObservableCollection<CommPrefsItemViewModel>( MapCommPrefsToCommunicationPreferencesViewModel( _customerPreferences.CommunicationPreferences ) );
            State = ViewModelState.Idle;
        }

        public async Task GetCommPrefs()
        {
            try
            {
                // Loading is set before the connectivity check. When IsConnected returns false,
                // this method makes no further change.
                State = ViewModelState.Loading;

                if( IsConnected() )
                {
                    var response = await _custService.GetCommunicationPreferences();

                    // An unverified email is reported through Error, and the loaded preferences
                    // and baseline stay as they were.
                    if( response?.ResponseStatus == VelreTixStatus.INVALID_EMAIL_NOT_VERIFIED )
                    {
                        Error = ViewModelError.EmailNotVerified;
                        return;
                    }

                    // This status leaves the previous collection in place, empty unless something
                    // was loaded earlier. The screen goes Idle, and every later SetCommPrefs only
                    // cancels.
                    if( response?.ResponseStatus == VelreTixStatus.REQ_PATIENT_ADD )
                    {
                        _skipSavingPrefs = true;
                        State = ViewModelState.Idle;
                        return;
                    }

                    // Any other non-OK status is turned into an exception, so the catch below
                    // handles it the same way as a service failure.
                    if( response.ResponseStatus != VelreTixStatus.OK )
                        throw new Exception( $"Error loading comm prefs. Status: '{response.ResponseStatus}'" );

                    _customerPreferences = response.Model;
                    // The clone is the HasChanges baseline. SetCommPrefs later overwrites the list
                    // on _customerPreferences itself.
                    _customerPreferencesClone = _customerPreferences.Clone();
                    // Assigning the property rather than the field raises notifications for
                    // Preferences and IsPreferencesEmpty.
                    Preferences = new ObservableCollection<CommPrefsItemViewModel>( MapCommPrefsToCommunicationPreferencesViewModel( _customerPreferences.CommunicationPreferences ) );
                    State = ViewModelState.Idle;
                }
            }
            catch( Exception e )
            {
                SetErrorStateByException( e );
            }
        }

        public async Task SetCommPrefs()
        {
            if( _skipSavingPrefs )
            {
                CancelCommand?.Execute( null );
                return;
            }

            try
            {
                // With changes, State goes Saving, then Loading. With none, it goes from Saving
                // straight to Views.
                State = ViewModelState.Saving;

                if( HasChanges() )
                {
                    State = ViewModelState.Loading;

                    if( !IsConnected() )
                        return;

                    // Rebuilds the domain list from the bound items, so the request carries the
                    // user's current flags along with each patient's name and number.
                    _customerPreferences.CommunicationPreferences = new List<CommunicationPreferences>( MapCommunicationPreferencesViewModelToCommPrefs( Preferences ) );
                    TrackEvent( CategoryType.CommPrefs, "Comm Pref", "Save" );
                    this.Log().Debug( "Saving comm prefs" );
                    var results = await _custService.SetCommunicationPreferences( _customerPreferences );

                    // Same handling as in GetCommPrefs: Error is set and the baseline is not
                    // moved.
                    if( results == VelreTixStatus.INVALID_EMAIL_NOT_VERIFIED )
                    {
                        Error = ViewModelError.EmailNotVerified;
                        return;
                    }

                    if( results != VelreTixStatus.OK )
                        throw new Exception( $"Error saving comm prefs. Status: '{results.ToString()}'" );

                    // The baseline moves forward only after OK. A failed save therefore leaves
                    // HasChanges still reporting the same edits on the next attempt.
                    _customerPreferencesClone = _customerPreferences.Clone();
                }
                else
                {
                    this.Log().Debug( "No comm pref changes to save" );
                }

                // Reached after a successful save and also when nothing changed.
                State = ViewModelState.Views;
            }
            catch( Exception e )
            {
                SetErrorStateByException( e );
            }
        }

        /// <summary>
        /// Reads _customerPreferences directly, so preferences must be loaded first. A null
        /// IsConfirmed counts as not confirmed.
        /// </summary>
        public bool HasConfirmedPhone()
        {
            if(_customerPreferences.IsConfirmed.HasValue)
                return _customerPreferences.IsConfirmed.Value;

            return false;
        }

        /// <summary>
        /// Returns HasPhone (false when null) only while IsConfirmed is null or false; a confirmed
        /// phone gives false. Example: IsConfirmed=false and HasPhone=true gives true, while
        /// IsConfirmed=true and HasPhone=true gives false.
        /// </summary>
        public bool HasPendingPhone()
        {
            if( !_customerPreferences.IsConfirmed.HasValue || !_customerPreferences.IsConfirmed.Value )
            {
                if(_customerPreferences.HasPhone.HasValue)
                    return _customerPreferences.HasPhone.Value;
            }

            return false;
        }

        /// <summary>
        /// Rebuilds item view models from the baseline and flattens both sides into flag arrays,
        /// six per patient, then looks for the first position that differs.
        /// </summary>
        private bool HasChanges()
        {
            var originalPrefs = GetCommPrefValues( MapCommPrefsToCommunicationPreferencesViewModel( _customerPreferencesClone.CommunicationPreferences ) );
            var currentPrefs = GetCommPrefValues( Preferences );

            if( originalPrefs.Equals( currentPrefs ) ) return false;

            // Compares the arrays position by position. Example: [T,F,F,T,F,F] against
            // [T,T,F,T,F,F] differs at index 1 (ready-for-pickup text), so it returns true.
            for( var i = 0; i < originalPrefs.Length; i++ )
            {
                if( originalPrefs[i] != currentPrefs[i] ) return true;
            }

            return false;
        }

        /// <summary>
        /// Per patient, the order is ready-for-pickup email, text, push, then refill email, text,
        /// push. An index means the same flag on both sides when the patient order matches. Every
        /// flag must be non-null, because .Value is read.
        /// </summary>
        private bool[] GetCommPrefValues( IList<CommPrefsItemViewModel> preferences )
        {
            var results = new List<bool>();
            foreach( var vm in preferences )
            {
                results.Add( vm.RxReadyForPickupPreferences.HasSelectedEmail.Value );
                results.Add( vm.RxReadyForPickupPreferences.HasSelectedTextMessages.Value );
                results.Add( vm.RxReadyForPickupPreferences.HasSelectedPushNotifications.Value );

                results.Add( vm.RxRefillReminderPreferences.HasSelectedEmail.Value );
                results.Add( vm.RxRefillReminderPreferences.HasSelectedTextMessages.Value );
                results.Add( vm.RxRefillReminderPreferences.HasSelectedPushNotifications.Value );
            }

            return results.ToArray();
        }


        #endregion

        // Helpers
        #region Helpers

        private IList<CommPrefsItemViewModel> MapCommPrefsToCommunicationPreferencesViewModel( IList<CommunicationPreferences> communicationPreferences )
        {
            // Creates new item view models, so edits never touch the domain objects. PatientName
            // goes into the child constructors before the initializers set flags, because each
            // flag setter formats that name into its automation label.
            return communicationPreferences.Select( c => new CommPrefsItemViewModel
            {
                PatientName = c.PatientName,
                PatientNumber = c.PatientNumber,
                RxReadyForPickupPreferences = new RxReadyForPickupNotificationPreferences( c.PatientName )
                {
                    HasSelectedTextMessages = c.RxReadyForPickupPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxReadyForPickupPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxReadyForPickupPreferences.HasSelectedPushNotifications
                },
                RxRefillReminderPreferences = new RxRefillReminderNotificationPreferences( c.PatientName )
                {
                    HasSelectedTextMessages = c.RxRefillReminderPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxRefillReminderPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxRefillReminderPreferences.HasSelectedPushNotifications
                }
            } ).ToList();
        }

        /// <summary>
        /// Reverse mapping: copies each group's three flags into a new NotificationPreferences.
        /// Ready-for-pickup is passed first and refill reminder second to the
        /// CommunicationPreferences constructor.
        /// </summary>
        private IList<CommunicationPreferences> MapCommunicationPreferencesViewModelToCommPrefs( IList<CommPrefsItemViewModel> communicationPreferencesViewModels )
        {
            return communicationPreferencesViewModels.Select( c => new CommunicationPreferences(c.PatientName, c.PatientNumber,
                new NotificationPreferences
                {
                    HasSelectedTextMessages = c.RxReadyForPickupPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxReadyForPickupPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxReadyForPickupPreferences.HasSelectedPushNotifications
                },
                new NotificationPreferences
                {
                    HasSelectedTextMessages = c.RxRefillReminderPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxRefillReminderPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxRefillReminderPreferences.HasSelectedPushNotifications
                } ) ).ToList();
        }

        #endregion
    }

    /// <summary>
    /// Colleciton/list of comm pref items
    /// </summary>
    public class CommPrefsItemViewModel : ViewModelWithStateBase
    {
        private string _patientName;
        private long? _patientNumber;
        private RxReadyForPickupNotificationPreferences _rxReadyForPickupPreferences;
        private RxRefillReminderNotificationPreferences _rxRefillReminderPreferences;

        /// <summary>
        /// Plain data holder built by the mapping helpers; the base gets no analytics or device
        /// service.
        /// </summary>
        public CommPrefsItemViewModel() : base( null, null ) { }

        public string PatientName
        {
            get => _patientName;
            set
            {
                _patientName = value;
                OnPropertyChanged( nameof( PatientName ) );
            }
        }

        public long? PatientNumber
        {
            get => _patientNumber;
            set
            {
                _patientNumber = value;
                OnPropertyChanged( nameof( PatientNumber ) );
            }
        }

        public RxReadyForPickupNotificationPreferences RxReadyForPickupPreferences
        {
            get => _rxReadyForPickupPreferences;
            set
            {
                _rxReadyForPickupPreferences = value;
                OnPropertyChanged( nameof( RxReadyForPickupPreferences ) );
            }
        }

        public RxRefillReminderNotificationPreferences RxRefillReminderPreferences
        {
            get => _rxRefillReminderPreferences;
            set
            {
                _rxRefillReminderPreferences = value;
                OnPropertyChanged( nameof( RxRefillReminderPreferences ) );
            }
        }
    }

    /// <summary>
    /// Shared base for the two notification groups. It holds the patient name used in label formats
    /// and the six automation name strings that the subclass setters fill.
    /// </summary>
    public class NotificationPreferencesViewModel : ViewModelWithStateBase
    {
        private string _patientName;

        public NotificationPreferencesViewModel( string patientName ) : base( null, null )
        {
            // Set in the constructor, so the name is available when object initializers then set
            // flags that format it into labels.
            PatientName = patientName;
        }

        /// <summary>
        /// Read properties
        /// </summary>

        public string ReadyAutomationPropertiesNameEmail { get; set; }

        public string ReadyAutomationPropertiesNamePush { get; set; }

        public string ReadyAutomationPropertiesNameTextMsg { get; set; }

        /// <summary>
        /// Refill properties
        /// </summary>

        public string RefillAutomationPropertiesNameEmail { get; set; }

        public string RefillAutomationPropertiesNamePush { get; set; }

        public string RefillAutomationPropertiesNameTextMsg { get; set; }

        public string PatientName
        {
            get => _patientName;
            set
            {
                _patientName = value;
                OnPropertyChanged( nameof( PatientName ) );
            }
        }
    }

    /// <summary>
    /// Flags for ready-for-pickup notices. Each setter stores the value, notifies, and formats
    /// PatientName into the AP_HLP resource when the flag is true, or into the AP_NAME resource
    /// when it is false or null.
    /// </summary>
    public class RxReadyForPickupNotificationPreferences : NotificationPreferencesViewModel
    {
        private bool? _hasSelectedTextMessages;
        private bool? _hasSelectedEmail;
        private bool? _hasSelectedPushNotifications;

        public RxReadyForPickupNotificationPreferences( string patientName ) : base( patientName ) { }

        public bool? HasSelectedTextMessages
        {
            get => _hasSelectedTextMessages;
            set
            {
                _hasSelectedTextMessages = value;
                OnPropertyChanged( nameof( HasSelectedTextMessages ) );

                // Null is treated like false and gets the AP_NAME label.
                if( value.HasValue && value.Value )
                {
                    ReadyAutomationPropertiesNameTextMsg = string.Format( AppResources.AP_HLP_PRFS_RDY_CHK_TXT, PatientName );
                }
                else
                {
                    ReadyAutomationPropertiesNameTextMsg = string.Format( AppResources.AP_NAME_PRFS_RDY_CHK_TXT, PatientName );
                }

                // Raised by hand because the automation name is a plain auto-property with no
                // notification of its own.
                OnPropertyChanged( nameof( ReadyAutomationPropertiesNameTextMsg ) );
            }
        }

        public bool? HasSelectedEmail
        {
            get => _hasSelectedEmail;
            set
            {
                _hasSelectedEmail = value;
                OnPropertyChanged( nameof( HasSelectedEmail ) );

                if( value.HasValue && value.Value )
                {
                    ReadyAutomationPropertiesNameEmail = string.Format( AppResources.AP_HLP_PRFS_RDY_CHK_EMAIL, PatientName );
                }
                else
                {
                    ReadyAutomationPropertiesNameEmail = string.Format( AppResources.AP_NAME_PRFS_RDY_CHK_EMAIL, PatientName );
                }

                OnPropertyChanged( nameof( ReadyAutomationPropertiesNameEmail ) );
            }
        }

        public bool? HasSelectedPushNotifications
        {
            get => _hasSelectedPushNotifications;
            set
            {
                _hasSelectedPushNotifications = value;
                OnPropertyChanged( nameof( HasSelectedPushNotifications ) );

                if( value.HasValue && value.Value )
                {
                    ReadyAutomationPropertiesNamePush = string.Format( AppResources.AP_HLP_PRFS_RDY_CHK_PUSH, PatientName );
                }
                else
                {
                    ReadyAutomationPropertiesNamePush = string.Format( AppResources.AP_NAME_PRFS_RDY_CHK_PUSH, PatientName );
                }

                OnPropertyChanged( nameof( ReadyAutomationPropertiesNamePush ) );
            }
        }
    }

    /// <summary>
    /// Same pattern as the ready-for-pickup class, but writing the Refill automation names from the
    /// RFL resources.
    /// </summary>
    public class RxRefillReminderNotificationPreferences : NotificationPreferencesViewModel
    {
        private bool? _hasSelectedTextMessages;
        private bool? _hasSelectedEmail;
        private bool? _hasSelectedPushNotifications;

        public RxRefillReminderNotificationPreferences( string patientName ) : base( patientName ) { }

        public bool? HasSelectedTextMessages
        {
            get => _hasSelectedTextMessages;
            set
            {
                _hasSelectedTextMessages = value;
                OnPropertyChanged( nameof( HasSelectedTextMessages ) );

                // As in the ready-for-pickup class, null takes the same branch as false.
                if( value.HasValue && value.Value )
                {
                    RefillAutomationPropertiesNameTextMsg = string.Format( AppResources.AP_HLP_PRFS_RFL_CHK_TXT, PatientName );
                }
                else
                {
                    RefillAutomationPropertiesNameTextMsg = string.Format( AppResources.AP_NAME_PRFS_RFL_CHK_TXT, PatientName );
                }

                OnPropertyChanged( nameof( RefillAutomationPropertiesNameTextMsg ) );
            }
        }
        
        public bool? HasSelectedEmail
        {
            get => _hasSelectedEmail;
            set
            {
                _hasSelectedEmail = value;
                OnPropertyChanged( nameof(HasSelectedEmail) );

                if( value.HasValue && value.Value )
                {
                    RefillAutomationPropertiesNameEmail = string.Format( AppResources.AP_HLP_PRFS_RFL_CHK_EMAIL, PatientName );
                }
                else
                {
                    RefillAutomationPropertiesNameEmail = string.Format( AppResources.AP_NAME_PRFS_RFL_CHK_EMAIL, PatientName );
                }

                OnPropertyChanged( nameof( RefillAutomationPropertiesNameEmail ) );
            }
        }

        public bool? HasSelectedPushNotifications
        {
            get => _hasSelectedPushNotifications;
            set
            {
                _hasSelectedPushNotifications = value;
                OnPropertyChanged( nameof( HasSelectedPushNotifications ) );

                if( value.HasValue && value.Value )
                {
                    RefillAutomationPropertiesNamePush = string.Format( AppResources.AP_HLP_PRFS_RFL_CHK_PUSH, PatientName );
                }
                else
                {
                    RefillAutomationPropertiesNamePush = string.Format( AppResources.AP_NAME_PRFS_RFL_CHK_PUSH, PatientName );
                }

                OnPropertyChanged( nameof( RefillAutomationPropertiesNamePush ) );
            }
        }
    }
}
