/*
 * Backs a screen for creating or editing one medication reminder. The constructor sets up
 * validation and then fills the bindable fields, either from the reminder being edited or from
 * defaults. The UI edits those fields: weekday toggles, a sorted list of times, title, recurrence,
 * and a prescription picked from names that LoadPrescriptions fills. IsReminderSaved validates the
 * fields and builds a new RxReminder. It skips the save when that reminder equals an existing one;
 * otherwise it adds it, deletes the edited original with its notifications, and schedules device
 * notifications if reminders are enabled. Failures are caught and reported through the base
 * class's State and Error properties rather than thrown.
 */
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Model;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class ReminderAddEditViewModel : ViewModelWithStateBase
    {
        /// <summary>
        /// Title handed to MapRemindersToNotifications for every notification this screen
        /// schedules; the constructor rejects null.
        /// </summary>
        private readonly string _notificationTitle;
        private readonly string _newReminderName;
        /// <summary>
        /// Reminder being edited, or null when creating. Its Id and NotificationIds are copied into
        /// the rebuilt reminder, and DeleteReminder acts on it.
        /// </summary>
        private readonly RxReminder _selectedReminder;
        /// <summary>
        /// Reminders that HasChanges compares against to skip a save that would change nothing; may
        /// be null.
        /// </summary>
        private readonly List<RxReminder> _existingReminders;
        private DateTime _chosenStartDate;
        private ObservableCollection<ReminderTime> _chosenTimes;
        private ValidatableObject<List<DayOfWeek>> _chosenWeekdays;
        private int _chosenRecurrenceType;
        private ValidatableObject<string> _chosenTitle;
        private bool _isExistingReminder;
        private readonly IRxReminderService _reminderService;
        private readonly ILocalNotificationService _notificationService;
        private readonly IRxService _rxService;
        /// <summary>
        /// Sorted, de-duplicated "ProductName Dosage" strings built by LoadPrescriptions.
        /// </summary>
        private List<string> _uniqueRxNames = new List<string>();
        private string _chosenPrescription;
        /// <summary>
        /// Noon, used for each time that AddReminderTime adds and for the fallback collection in
        /// ChosenTimes.
        /// </summary>
        private readonly TimeSpan DEFAULT_TIME = new TimeSpan(12, 0, 0);

        public RxReminder Reminder
        {
            get { return _selectedReminder; }
        }

        public ValidatableObject<string> ChosenTitle
        {
            get { return _chosenTitle; }
            set
            {
                _chosenTitle = value;
                OnPropertyChanged();
            }
        }

        public List<string> RxNames
        {
            get
            {
                return _uniqueRxNames ?? new List<string>();
            }
            set
            {
                _uniqueRxNames = value; 
                OnPropertyChanged();
            }
        }

        public int ChosenRecurrenceType
        {
            get { return _chosenRecurrenceType; }
            set
            {
                _chosenRecurrenceType = value;
                OnPropertyChanged();
            }
        }

        public string ChosenPrescription
        {
            get { return _chosenPrescription; }
            set
            {
                _chosenPrescription = value;
                OnPropertyChanged();
            }
        }

        public DateTime ChosenStartDate
        {
            get { return _chosenStartDate; }
            set
            {
                _chosenStartDate = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<ReminderTime> ChosenTimes
        {
            // While the field is null, each get returns a different new collection holding one
            // noon entry. Items added to it are kept only if the collection is assigned back
            // through the setter.
            get { return _chosenTimes ?? new ObservableCollection<ReminderTime>(){new ReminderTime(DEFAULT_TIME)}; }
            set
            {
                _chosenTimes = value;
                OnPropertyChanged();
            }
        }

        public ValidatableObject<List<DayOfWeek>> ChosenWeekdays
        {
            get { return _chosenWeekdays; }
            set
            {
                _chosenWeekdays = value;
                OnPropertyChanged();
            }
        }

        public bool IsExistingReminder
        {
            get { return _isExistingReminder; }
            set
            {
                _isExistingReminder = value;
                OnPropertyChanged();
            }
        }

        public bool HasChosenMonday
        {
            // Reads Value directly, so Init must have set a list in ChosenWeekdays before the view
            // binds; both branches of Init do. The other six day properties follow the same
            // pattern.
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Monday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Monday, value);
                OnPropertyChanged();
            }
        }

        public bool HasChosenTuesday
        {
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Tuesday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Tuesday, value);
                OnPropertyChanged();
            }
        }

        public bool HasChosenWednesday
        {
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Wednesday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Wednesday, value);
                OnPropertyChanged();
            }
        }

        public bool HasChosenThursday
        {
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Thursday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Thursday, value);
                OnPropertyChanged();
            }
        }

        public bool HasChosenFriday
        {
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Friday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Friday, value);
                OnPropertyChanged();
            }
        }

        public bool HasChosenSaturday
        {
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Saturday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Saturday, value);
                OnPropertyChanged();
            }
        }

        public bool HasChosenSunday
        {
            get { return _chosenWeekdays.Value.Any(x => x == DayOfWeek.Sunday); }
            set
            {
                ToggleChosenWeekday(DayOfWeek.Sunday, value);
                OnPropertyChanged();
            }
        }

        public bool HasTitleLength
        {
            // The null-conditional comparison turns a null title into null > 0, which is false, so
            // a null or empty title both give false.
            get { return ChosenTitle?.Value?.Length > 0; }
        }

        public ICommand AddReminderTimeCommand { get; private set; }
        public ICommand DeleteReminderCommand { get; private set; }

        /// <summary>
        /// Services left null are resolved from the Splat locator, so tests can pass their own
        /// implementations. Init runs last, after every field it reads has been set.
        /// </summary>
        public ReminderAddEditViewModel(string notificationTitle, List<RxReminder> existingReminders = null, RxReminder selectedReminder = null, 
            string newReminderName = null, IRxReminderService reminderService = null, ILocalNotificationService notificationService = null, IRxService rxService = null)
            : base()
        {
            _notificationTitle = notificationTitle ?? throw new ArgumentNullException(nameof(notificationTitle));
            _newReminderName = newReminderName;
            _existingReminders = existingReminders;
            _selectedReminder = selectedReminder;
            _reminderService = reminderService ?? Locator.Current.GetService<IRxReminderService>();
            _notificationService = notificationService ?? Locator.Current.GetService<ILocalNotificationService>();
            _rxService = rxService ?? Locator.Current.GetService<IRxService>();

            Init();
        }

        private void Init()
        {
            AddReminderTimeCommand = new Command(AddReminderTime);
            DeleteReminderCommand = new Command(DeleteReminder);

            // Must come before the seeding below, because ChosenTitle.Value and
            // ChosenWeekdays.Value dereference the ValidatableObjects created here.
            InitValidation();

            if (_selectedReminder != null)
            {
                ChosenTitle.Value = _selectedReminder.Title;
                ChosenRecurrenceType = (int)_selectedReminder.Type;
                // StartDate is nullable and read with .Value, so a stored reminder without a start
                // date makes this throw before the screen is filled.
                ChosenStartDate = _selectedReminder.StartDate.Value;
                ChosenTimes = new ObservableCollection<ReminderTime>(MapReminderTimes(_selectedReminder.RemindTimes));
                // ToList copies the days, so later toggles change only this copy and leave the
                // stored reminder's list as it was.
                ChosenWeekdays.Value = _selectedReminder.DaysOfWeek.ToList();
                IsExistingReminder = true;
            }
            else
            {
                ChosenTitle.Value = _newReminderName;
                ChosenRecurrenceType = (int)RecurrenceType.Daily;
                // Reuses the local clock's ticks but labels them UTC without converting, so 09:00
                // local becomes 09:00 marked Utc.
                ChosenStartDate = new DateTime(DateTime.Now.Ticks, DateTimeKind.Utc);
                ChosenWeekdays.Value = new List<DayOfWeek>();
                // On this first call _chosenTimes is still null. The Add goes into one throwaway
                // collection and OrderBy reads a second fresh one, so the new reminder starts with
                // exactly one noon time.
                AddReminderTime();
            }
        }

        /// <summary>
        /// Add does not check for duplicates, so setting a day true twice lists it twice, and
        /// Remove takes out only one copy. GetNewReminder later de-duplicates with Distinct.
        /// </summary>
        private void ToggleChosenWeekday(DayOfWeek weekday, bool isChosen)
        {
            if (isChosen)
            {
                ChosenWeekdays.Value.Add(weekday);
            }
            else
            {
                ChosenWeekdays.Value.Remove(weekday);
            }
        }

        /// <summary>
        /// Runs from the delete command and also inside IsReminderSaved. It touches services only
        /// when the edited reminder has an Id, cancelling its notifications before deleting the
        /// record. On failure it sets ReminderDeleteFailed and leaves State at Loading.
        /// </summary>
        private void DeleteReminder()
        {
            try
            {
                State = ViewModelState.Loading;

                // Records a Delete event on every call, including when IsReminderSaved replaces an
                // edited reminder and when there is nothing to delete.
                TrackEvent(CategoryType.Reminder, "Reminder", "Delete", -1);

                if (_selectedReminder != null)
                {
                    if (_selectedReminder.Id.HasValue)
                    {
                        this.Log().Debug("DeleteReminder");
                        this.Log().Debug($"Cancelling notifications for reminder '{_selectedReminder.Id}'...");
                        _notificationService.Cancel(_selectedReminder.NotificationIds);

                        this.Log().Debug($"Deleting reminder for '{_selectedReminder.Id}'...");
                        _reminderService.DeleteReminder(_selectedReminder.Id.Value);
                    }
                }
                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                this.Log().Debug($"Failed|EX:{ex.Message}");
                Error = ViewModelError.ReminderDeleteFailed;
            }
        }

        /// <summary>
        /// Returns true only once notifications have been scheduled. It returns false for failed
        /// validation, for an unchanged reminder, for a save with reminders disabled (State
        /// SavingSuccess), and for any exception (Error SaveFailed), so callers must read State and
        /// Error to tell these apart.
        /// </summary>
        public bool IsReminderSaved()
        {
            try
            {
                this.Log().Debug("SaveReminder");
                State = ViewModelState.Saving;

                RxReminder newReminder;
                if (!ValidateSelectedProperties())
                {
                    var errors = GetErrors();
                    this.Log().Debug($"Validation failed with the following errors: " + string.Join(", ", errors));
                    // Only the first error is shown. Title errors come first because of the order
                    // in GetErrors.
                    Error = errors.FirstOrDefault();
                    return false;
                }

                State = ViewModelState.Loading;

                TrackEvent(CategoryType.Reminder, "Reminder", "Add", -1);

                //// Create the reminder
                newReminder = GetNewReminder();
                // Skipped when an existing reminder equals the rebuilt one; the method then falls
                // through to SavingSuccess with a false result.
                if (HasChanges(newReminder))
                {
                    this.Log().Debug("Reminder is new or different, attempting save...");
                    // The returned reminder replaces the local one, so the notifications below are
                    // mapped from what the service saved.
                    newReminder = _reminderService.AddReminder(newReminder);
                    // The edited reminder is replaced by the saved one, whether or not reminders are on.
                    DeleteReminder();
                    // DeleteReminder has just set State to Loaded and handles its own exceptions,
                    // so a failed delete does not stop scheduling.
                    this.Log().Debug($"Reminder saved, notifications enabled? '{_reminderService.IsEnabled}'");

                    //// Create and schedule local notifications on device
                    if (_reminderService.IsEnabled)
                    {
                        this.Log().Debug("User has reminders enabled, attempting to schedule notifications...");

                        // Maps a one-item list, so every notification returned belongs to the
                        // reminder just saved.
                        List<RxReminderNotification> notifications = _reminderService.MapRemindersToNotifications(new List<RxReminder> { newReminder }, _notificationTitle);

                        if (notifications != null && notifications.Count > 0)
                        {
                            foreach (RxReminderNotification notification in notifications)
                            {
                                LocalNotification localNotification = new LocalNotification
                                {
                                    Title = notification.Title,
                                    Body = notification.Message,
                                    Id = notification.Id,
                                    DesiredNotifyTime = notification.StartDateTime,
                                    ActualNotifyTime = notification.StartDateTime,
                                    RecurrenceType = newReminder.Type
                                };

                                // Both notify times are set to the mapped start time, and the
                                // reminder's recurrence type goes with each notification.
                                _notificationService.Schedule(localNotification);
                            }

                            State = ViewModelState.SavingSuccess;
                            return true;
                        }
                        else
                        {
                            // Thrown after the reminder has already been added. The catch below
                            // turns it into SaveFailed.
                            throw new NullReferenceException($"Unable to map notifications and therefore not schedule them for reminder '{newReminder.Id}'");
                        }
                    }
                }

                // Reached when nothing changed or when reminders are disabled. State reports
                // success but the method returns false.
                State = ViewModelState.SavingSuccess;
                return false;
            }
            catch (Exception ex)
            {
                this.Log().Debug($"Failed|EX:{ex.Message}");
                Error = ViewModelError.SaveFailed;
            }

            return false;
        }

        /// <summary>
        /// Flattens every summary's RxList into one list and turns each item into "ProductName
        /// Dosage". It then removes duplicates and sorts with the default string comparer. For
        /// example, two items of Amox with 500mg give one "Amox 500mg". A null or empty response
        /// leaves RxNames as it was. An exception sets FailedLoadingPrescriptions and leaves State
        /// at Loading.
        /// </summary>
        public async Task LoadPrescriptions()
        {
            try
            {
                State = ViewModelState.Loading;

                GetRxSummaryListResponse response = await _rxService.GetPrescriptions();

                if (response != null && response.Model != null && response.Model.Any())
                {
                    List<RxSummaryModel> rxSummaries = response.Model;
                    List<RxSummaryItemModel> itemModels = new List<RxSummaryItemModel>();
                    foreach (RxSummaryModel rxSummaryModel in rxSummaries)
                    {
                        if (rxSummaryModel.RxList != null && rxSummaryModel.RxList.Any())
                        {
                            itemModels.AddRange(rxSummaryModel.RxList);
                        }
                    }

                    List<string> uniqueNames = itemModels.Select(r => r.ProductName + " " + r.Dosage).Distinct().ToList();
                    uniqueNames.Sort();
                    RxNames = uniqueNames;

                    State = ViewModelState.Loaded;
                }
                else
                {
                    State = ViewModelState.Loaded;
                }
            }
            catch (Exception ex)
            {
                this.Log().Debug($"Failed|EX:{ex.Message}");
                Error = ViewModelError.FailedLoadingPrescriptions;
            }
        }

        /// <summary>
        /// Builds the reminder to save from the form fields. It keeps the edited reminder's Id and
        /// NotificationIds so the saved copy can be matched to the original. The title is trimmed,
        /// and times are de-duplicated in the order they appear.
        /// </summary>
        private RxReminder GetNewReminder()
        {
            RxReminder newReminder = new RxReminder
            {
                Id = _selectedReminder?.Id,
                Title = ChosenTitle.Value?.Trim(),
                StartDate = ChosenStartDate,
                Type = (RecurrenceType)ChosenRecurrenceType,
                RemindTimes = new List<TimeSpan>(),
                DaysOfWeek = new List<DayOfWeek>(),
                NotificationIds = _selectedReminder?.NotificationIds
            };

            foreach (var remindTime in ChosenTimes.Select(x => x.RemindTime).Distinct().ToList())
            {
                newReminder.RemindTimes.Add(remindTime);
            }

            // Days are kept only for Weekly with at least one day chosen. Every other type saves
            // an empty DaysOfWeek list.
            if (ChosenRecurrenceType == (int)RecurrenceType.Weekly && ChosenWeekdays.Value.Count > 0)
            {
                var selectedWeekdays = ChosenWeekdays.Value.Select(x => x).Distinct().ToList();
                // All seven days chosen is saved as Daily with no days listed. For example, Mon,
                // Mon, Wed gives Weekly with Mon and Wed, while all seven days give Daily.
                if (selectedWeekdays.Count == 7)
                {
                    newReminder.Type = RecurrenceType.Daily;
                }
                else
                {
                    newReminder.DaysOfWeek.AddRange(selectedWeekdays);
                }
            }

            return newReminder;
        }

        /// <summary>
        /// Turns stored TimeSpans into ReminderTime items sorted from earliest to latest. A null or
        /// empty list gives an empty collection, not the noon fallback, because the result is still
        /// assigned to the field.
        /// </summary>
        private List<ReminderTime> MapReminderTimes(List<TimeSpan> remindTimes)
        {
            this.Log().Debug("Mapping reminder times");

            List<ReminderTime> notificationTimes = new List<ReminderTime>();
            if (remindTimes != null && remindTimes.Count > 0)
            {
                foreach (var remindTime in remindTimes)
                {
                    notificationTimes.Add(new ReminderTime(remindTime));
                }

                notificationTimes = notificationTimes.OrderBy(r => r.RemindTime).ToList();
            }

            this.Log().Debug($"Mapped '{notificationTimes.Count}' remind times");
            return notificationTimes;
        }

        /// <summary>
        /// Adds a noon entry and assigns a newly sorted collection, so the bound list stays in time
        /// order. The before and after counts logged here are read through the ChosenTimes getter.
        /// </summary>
        private void AddReminderTime()
        {
            this.Log().Debug($"AddReminderTime - Before count '{ChosenTimes.Count}'");

            ChosenTimes.Add(new ReminderTime(DEFAULT_TIME));
            var sortedTimes = ChosenTimes.OrderBy(r => r.RemindTime).ToList();
            ChosenTimes = new ObservableCollection<ReminderTime>(sortedTimes);

            this.Log().Debug($"AddReminderTime - After count '{ChosenTimes.Count}'");
        }

        private void InitValidation()
        {
            InitValidationFields();
            AddValidationRules();
        }

        private void InitValidationFields()
        {
            ChosenTitle = new ValidatableObject<string>();
            ChosenWeekdays = new ValidatableObject<List<DayOfWeek>>();
        }

        /// <summary>
        /// Title is always required. The weekday rule is checked only when
        /// ValidateSelectedProperties sees Weekly recurrence.
        /// </summary>
        private void AddValidationRules()
        {
            ChosenTitle.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.ReminderTitleRequired });
            ChosenWeekdays.Validations.Add(new RequiredRule<List<DayOfWeek>> { ValidationMessageKey = ViewModelError.ReminderCustomDaysRequired });
        }

        public bool ValidateSelectedProperties()
        {
            // Title is always validated first. Because && short-circuits, weekdays are not
            // validated at all when the title has already failed.
            bool isValid = ChosenTitle.Validate();

            if (ChosenRecurrenceType == (int)RecurrenceType.Weekly)
            {
                isValid = isValid && ChosenWeekdays.Validate();
            }

            return isValid;
        }

        /// <summary>
        /// Combines title errors and then weekday errors.
        /// </summary>
        private List<ViewModelError> GetErrors()
        {
            var errors = new List<ViewModelError>();
            errors.AddRange(ChosenTitle.Errors);
            errors.AddRange(ChosenWeekdays.Errors);

            return errors;
        }

        /// <summary>
        /// Returns false as soon as any existing reminder equals the rebuilt one, and true when the
        /// list is null, empty or has no match. Equality comes from RxReminder.Equals.
        /// </summary>
        private bool HasChanges(RxReminder newReminder)
        {
            if (_existingReminders != null && _existingReminders.Count > 0)
            {
                foreach (RxReminder savedReminder in _existingReminders)
                {
                    var savedId = savedReminder.Id;
                    // A new reminder has no Id, so each saved reminder's Id is nulled for the
                    // comparison, letting identical content match regardless of Id. For example,
                    // an unchanged reminder 5 matches saved reminder 5 and is not saved again.
                    if (!newReminder.Id.HasValue)
                    {
                        savedReminder.Id = null;
                    }

                    bool isSame = savedReminder.Equals(newReminder);
                    // Restores the Id right after the comparison, so the caller's list is left as
                    // it was whatever the outcome.
                    savedReminder.Id = savedId;
                    if (isSame)
                    {
                        // User has not made changes, no need to save and adjust local notifications
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
