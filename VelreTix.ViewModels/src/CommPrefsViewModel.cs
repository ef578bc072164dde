/*
 * Loads, edits and saves a customer's communication preferences through ICustomerService. Domain
 * CommunicationPreferences are mapped into CommPrefsItemViewModel rows for binding and mapped back
 * on save. A clone taken at load and after each successful save is the baseline HasChanges
 * compares against, so unchanged data is not sent. The view model state moves through Loading,
 * ModelLoaded, Saving and PostBack, with errors routed through SetErrorStateByException. One
 * failure status on load sets a flag, and after that a save only cancels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.Services.Logging;
using Splat;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class CommPrefsViewModel : ViewModelWithStateBase
    {
        #region Properties

        private readonly ICustomerService _custService;
        /// <summary>
        /// Working model; on save its CommunicationPreferences list is replaced and the whole
        /// object is sent.
        /// </summary>
        private CustomerPreferences _customerPreferences;
        /// <summary>
        /// Snapshot of the last loaded or successfully saved data, used only as the HasChanges
        /// baseline.
        /// </summary>
        private CustomerPreferences _customerPreferencesClone;

        private ObservableCollection<CommPrefsItemViewModel> _preferences;

        public ObservableCollection<CommPrefsItemViewModel> Preferences
        {
            get => _preferences;
            set
            {
                _preferences = value;
                // IsPreferencesEmpty is derived from this collection, so it is announced together
                // with it.
                OnPropertyChanged("Preferences");
                OnPropertyChanged("IsPreferencesEmpty");
            }
        }
        /// <summary>
        /// Set when the service reports CustomerContactPreferencesFailedProcessing; after that,
        /// saving only closes the screen.
        /// </summary>
        private bool _skipSavingPrefs;

        /// <summary>
        /// Each read of the property builds a new Command wrapping SetCommPrefs.
        /// </summary>
        public ICommand SetCommPrefsCommand => new Command(async () => await SetCommPrefs());

        public ICommand CancelCommand => new Command(() => State = ViewModelState.PostBack);

        #endregion

        #region Constructor

        public CommPrefsViewModel(ICustomerService custService = null, IAnalyticsService analyticsService = null, IDeviceService deviceService = null) : base(analyticsService, deviceService)
        {
            // An injected service is used when given; otherwise it is resolved from Splat's
            // locator.
            _custService = custService ?? Locator.Current.GetService<ICustomerService>();
            // Starting with an empty collection makes IsPreferencesEmpty true until a load
            // succeeds.
            Preferences = new ObservableCollection<CommPrefsItemViewModel>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Null if any link in the chain is missing.
        /// </summary>
        public string Phone => _customerPreferences?.MobilePhonePreferences?.MobilePhone?.PhoneNumber;

        public bool IsPreferencesEmpty => Preferences == null || Preferences.Count == 0;

        public void LoadSingleCommPref(CommunicationPreferences commPrefs)
        {
            _customerPreferences = new CustomerPreferences
            {
                CommunicationPreferences = new List<CommunicationPreferences> { commPrefs },
            };
            _customerPreferencesClone = _customerPreferences.Clone();
            // Assigns the backing field rather than the property, so no Preferences or
            // IsPreferencesEmpty change notification is raised here.
            _preferences =
                new ObservableCollection<CommPrefsItemViewModel>(
                    MapCommPrefsToCommunicationPreferencesViewModel(_customerPreferences.CommunicationPreferences));
            State = ViewModelState.ModelLoaded;
        }

        public async Task GetCommPrefs()
        {
            try
            {
                State = ViewModelState.Loading;
                // When offline this returns leaving State at Loading, as far as this method is
                // concerned.
                if (!IsConnected()) { return; }
                var result = await _custService.GetCommunicationPreferences();

                if (result?.ResponseStatus == VelreTixStatus.ClickIdRequired)
                {
                    Error = ViewModelError.WrongClickId;
                    return;
                }

                // The state is ModelLoaded but Preferences is not replaced, so the view shows
                // whatever it already held.
                if (result?.ResponseStatus == VelreTixStatus.CustomerContactPreferencesFailedProcessing)
                {
                    _skipSavingPrefs = true;
                    State = ViewModelState.ModelLoaded;
                    return;
                }

                // A null result also lands here, because result?.ResponseStatus is then null,
                // which differs from Success.
                if (result?.ResponseStatus != VelreTixStatus.Success)
                {
                    throw new Exception($"Error loading comm prefs. Status: '{result?.ResponseStatus}'");
                }
                _customerPreferences = result.Model;
                // Becomes the baseline for later change detection.
                _customerPreferencesClone = _customerPreferences.Clone();
                Preferences = new ObservableCollection<CommPrefsItemViewModel>(
                    MapCommPrefsToCommunicationPreferencesViewModel(_customerPreferences.CommunicationPreferences));
                State = ViewModelState.ModelLoaded;
            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }
        }

        public async Task SetCommPrefs()
        {
            // With the flag set, nothing is sent and the screen goes straight to PostBack through
            // CancelCommand.
            if (_skipSavingPrefs)
            {
                CancelCommand?.Execute(null);
                return;
            }
            try
            {
                State = ViewModelState.Saving;
                if (HasChanges())
                {
                    State = ViewModelState.Loading;
                    if (!IsConnected()) { return; }
                    // The working model is updated before the call. If the save fails, it keeps
                    // the edited values while the clone keeps the old ones, so a retry still
                    // detects changes.
                    _customerPreferences.CommunicationPreferences = new List<CommunicationPreferences>(MapCommunicationPreferencesViewModelToCommPrefs(Preferences));
                    TrackEvent(CategoryType.Setting, "Comm Pref", "Save");
                    this.Log().Debug("Saving comm prefs");
                    var status = await _custService.SetCommunicationPreferences(_customerPreferences);
                    if (status == VelreTixStatus.ClickIdRequired)
                    {
                        Error = ViewModelError.WrongClickId;
                        return;
                    }
                    if (status != VelreTixStatus.Success)
                    {
                        throw new Exception($"Error saving comm prefs. Status: '{status}'");
                    }
                    // The baseline moves only after a successful save, so the next HasChanges
                    // compares against what the server now holds.
                    _customerPreferencesClone = _customerPreferences.Clone();
                }
                else
                {
                    this.Log().Debug("No comm pref changes to save");
                }

                State = ViewModelState.PostBack;
            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }
        }

        /// <summary>
        /// Needs a prior load, since it reads _customerPreferences without a null check. A null
        /// IsConfirmed counts as unconfirmed.
        /// </summary>
        public bool HasConfirmedPhone()
        {
            return _customerPreferences.IsConfirmed.HasValue && _customerPreferences.IsConfirmed.Value;
        }

        /// <summary>
        /// A phone is pending only when it is not confirmed and HasPhone is true. For example,
        /// IsConfirmed null and HasPhone true returns true, while IsConfirmed true always returns
        /// false.
        /// </summary>
        public bool HasPendingPhone()
        {
            if (!(_customerPreferences.IsConfirmed.HasValue && _customerPreferences.IsConfirmed.Value))
                return _customerPreferences.HasPhone.HasValue && _customerPreferences.HasPhone.Value;
            return false;
        }

        #endregion

        #region Private methods

        private bool HasChanges()
        {
            // The baseline is mapped through the same view-model mapping so that both sides
            // produce flag arrays in the same layout.
            var origVals = GetCommPrefValues(MapCommPrefsToCommunicationPreferencesViewModel(_customerPreferencesClone.CommunicationPreferences));
            var newVals = GetCommPrefValues(Preferences);
            if (origVals.Equals(newVals))
                return false;
            // The loop runs over the baseline's length, so it relies on Preferences holding the
            // same patients in the same order as the clone.
            for (var i = 0; i < origVals.Length; i++)
                if (origVals[i] != newVals[i])
                    return true;
            return false;
        }

        /// <summary>
        /// Flattens each row into six flags in a fixed order. With two rows the array has 12
        /// entries: row 1's refill email is at index 3 and row 2's ready email at index 6. Every
        /// flag must have a value, because .Value throws on null.
        /// </summary>
        private bool[] GetCommPrefValues(IList<CommPrefsItemViewModel> preferences)
        {
            var vals = new List<bool>();
            foreach (var pref in preferences)
            {
                vals.Add(pref.RxReadyForPickupPreferences.HasSelectedEmail.Value);
                vals.Add(pref.RxReadyForPickupPreferences.HasSelectedTextMessages.Value);
                vals.Add(pref.RxReadyForPickupPreferences.HasSelectedPushNotifications.Value);
                vals.Add(pref.RxRefillReminderPreferences.HasSelectedEmail.Value);
                vals.Add(pref.RxRefillReminderPreferences.HasSelectedTextMessages.Value);
                vals.Add(pref.RxRefillReminderPreferences.HasSelectedPushNotifications.Value);
            }
            return vals.ToArray();
        }

        private IList<CommPrefsItemViewModel> MapCommPrefsToCommunicationPreferencesViewModel(
            IList<CommunicationPreferences> communicationPreferences)
        {
            // Assigning the flags in these initializers runs their setters, which build the
            // accessibility labels from the name passed to each constructor.
            return communicationPreferences.Select(c => new CommPrefsItemViewModel
            {
                PatientName = c.PatientName,
                PatientNumber = c.PatientNumber,
                RxReadyForPickupPreferences = new RxReadyForPickupNotificationPreferences(c.PatientName)
                {
                    HasSelectedTextMessages = c.RxReadyForPickupPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxReadyForPickupPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxReadyForPickupPreferences.HasSelectedPushNotifications
                },
                RxRefillReminderPreferences = new RxRefillReminderNotificationPreferences(c.PatientName)
                {
                    HasSelectedTextMessages = c.RxRefillReminderPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxRefillReminderPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxRefillReminderPreferences.HasSelectedPushNotifications
                }
            }).ToList();
        }

        private IList<CommunicationPreferences> MapCommunicationPreferencesViewModelToCommPrefs(
            IList<CommPrefsItemViewModel> communicationPreferencesViewModels)
        {
            // The reverse mapping copies the name, the number and all six flags into new domain
            // objects, so the server receives whatever nullability the view models hold.
            return communicationPreferencesViewModels.Select(c => new CommunicationPreferences(patientName: c.PatientName,
                patientNumber: c.PatientNumber,
                rxReadyPreferences: new NotificationPreferences()
                {
                    HasSelectedTextMessages = c.RxReadyForPickupPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxReadyForPickupPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxReadyForPickupPreferences.HasSelectedPushNotifications
                },
                rxRefillReminderPreferences: new NotificationPreferences()
                {
                    HasSelectedTextMessages = c.RxRefillReminderPreferences.HasSelectedTextMessages,
                    HasSelectedEmail = c.RxRefillReminderPreferences.HasSelectedEmail,
                    HasSelectedPushNotifications = c.RxRefillReminderPreferences.HasSelectedPushNotifications
                })).ToList();
        }

        #endregion
    }
}
