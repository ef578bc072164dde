/*
 * Stores reminders in a SQLite-backed repository, turns them into notification records with
 * computed first fire times, and keeps an enabled flag as a REMINDERS_ENABLED row in a property
 * table on the same connection. Adding a reminder generates its notification ids and saves it
 * inside one transaction. Deletes also run in transactions that roll back and rethrow on failure.
 * MapRemindersToNotifications later consumes those ids in order: one per remind time for day-based
 * reminders, and one per time and weekday pair for weekday reminders. The constructor inserts the
 * default flag row, so IsEnabled reads work against that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common;
using VelreTix.Data;
using VelreTix.Data.Entity;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Splat;

namespace VelreTix.Services
{
    public class RxReminderService : IRxReminderService, IEnableLogger
    {
        private readonly IRxReminderRepository _reminderRepository;

        /// <summary>
        /// The property table repository is opened on the reminder repository's connection, so flag
        /// reads and writes share that connection.
        /// </summary>
        private readonly IRepository<PropertyEntity> _propEntityRepo;

        /// <summary>
        /// The value is not cached: each get queries the property table and each set writes it
        /// immediately.
        /// </summary>
        public bool IsEnabled
        {
            get => GetIsEnabledFlag();
            set => UpdateIsEnabledProperty(value);
        }

        public RxReminderService(IRxReminderRepository reminderRepository = null)
        {
            _reminderRepository = reminderRepository ?? Locator.Current.GetService<IRxReminderRepository>();

            if (_reminderRepository == null)
            {
                throw new ArgumentNullException(nameof(_reminderRepository));
            }

            // This is built after the null check because it needs the reminder repository's
            // DbConnection.
            _propEntityRepo = new SQLiteRepository<PropertyEntity>(_reminderRepository.DbConnection);

            // Ensures the flag row exists, with a default of False, before any read of IsEnabled.
            AddIsEnabledProperty();
        }

        public void DeleteAllReminders()
        {
            try
            {
                // The delete runs in an explicit transaction. On failure the rollback undoes
                // partial work, and the bare throw rethrows the original exception with its stack.
                _reminderRepository.DbConnection.SQLiteConnection.BeginTransaction();
                _reminderRepository.DeleteAll();
                _reminderRepository.DbConnection.SQLiteConnection.Commit();
            }
            catch (Exception)
            {
                _reminderRepository.DbConnection.SQLiteConnection.Rollback();
                //bail on exception
                throw;
            }
        }

        public void DeleteReminder(int reminderId)
        {
            try
            {
                // Same transaction pattern as DeleteAllReminders, applied to the single reminder
                // with this id.
                _reminderRepository.DbConnection.SQLiteConnection.BeginTransaction();

                _reminderRepository.Delete(reminderId);
                _reminderRepository.DbConnection.SQLiteConnection.Commit();
            }
            catch (Exception)
            {
                _reminderRepository.DbConnection.SQLiteConnection.Rollback();
                //bail on error
                throw;
            }
        }

        public List<RxReminder> GetReminders()
        {
            // Returns the repository's list directly, with no transaction.
            return _reminderRepository.GetAll();
        }

        public RxReminder AddReminder(RxReminder reminder)
        {
            try
            {
                // Id assignment and the insert share one transaction, so a failed insert commits
                // nothing. The reminder object still keeps its newly assigned NotificationIds in
                // memory.
                _reminderRepository.DbConnection.SQLiteConnection.BeginTransaction();

                //assign notification ids - 1-1 notifications for reminders for now
                AssignNotificationIds(reminder);

                //assign reminderId...
                reminder.Id = _reminderRepository.Add(reminder);

                _reminderRepository.DbConnection.SQLiteConnection.Commit();
            }
            catch (Exception)
            {
                _reminderRepository.DbConnection.SQLiteConnection.Rollback();
                //bail on exception
                throw;
            }
            // The same instance is returned, now carrying its NotificationIds and the Id returned
            // by Add.
            return reminder;
        }

        /// <summary>
        /// Null or empty input returns an empty list, and reminders of any other recurrence type
        /// produce no notifications.
        /// </summary>
        public List<RxReminderNotification> MapRemindersToNotifications(List<RxReminder> reminders, string notificationTitle)
        {
            var notifications = new List<RxReminderNotification>();

            if (reminders != null && reminders.Count > 0)
            {
                foreach (var reminder in reminders)
                {
                    // A reminder is skipped unless it has ids and exactly NotificationCount of
                    // them. A null NotificationIds makes the right side null, so the comparison is
                    // false.
                    if (reminder.NotificationCount > 0 && reminder.NotificationCount == reminder.NotificationIds?.Count)
                    {
                        RxReminderNotification notif = null;

                        // Ids are dequeued in stored order, so the same reminder maps to the same
                        // ids in the same order on every call. Dequeue throws
                        // InvalidOperationException if there are fewer ids than notifications to
                        // build.
                        var ids = new Queue<int>(reminder.NotificationIds);

                        if (reminder.Type == RecurrenceType.EVERY_XDAYS)
                        {
                            //map daily notifications...
                            foreach (var rt in reminder.RemindTimes)
                            {
                                var id = ids.Dequeue();
                                // StartDate.Value requires a start date. Each remind time becomes
                                // one notification at that time on the start date, or on the next
                                // day if that moment has passed.
                                notif = MapNotification(id, notificationTitle, reminder.Title, reminder.StartDate.Value, rt, reminder.Id, reminder.Type);
                                this.Log().Debug($"Notifcation '{ notif.Id }' created for '{ reminder.Id }'|OrigStart: '{ reminder.StartDate.Value.ToString("MM/dd/yyyy") }' @ '{ rt }'|Notif startdate: '{ notif.StartDateTime }'");
                                notifications.Add(notif);
                            }
                        }
                        else if (reminder.Type == RecurrenceType.EVERY_XWEEKDAYS)
                        {
                            //map each day/time combo
                            foreach (var rt in reminder.RemindTimes)
                            {
                                // Remind times form the outer loop. With times 08:00 and 20:00 and
                                // days Monday and Thursday, ids go to 08:00 Monday, 08:00
                                // Thursday, 20:00 Monday and 20:00 Thursday, so NotificationCount
                                // must be times multiplied by days, here 4.
                                foreach (var day in reminder.DaysOfWeek)
                                {
                                    var id = ids.Dequeue();
                                    notif = MapNotification(id, notificationTitle, reminder.Title, reminder.StartDate.Value, rt, reminder.Id, reminder.Type, null, day);
                                    this.Log().Debug($"Notifcation '{ notif.Id }' created for '{ reminder.Id }'|OrigStart: '{ reminder.StartDate.Value.ToString("MM/dd/yyyy") }' @ '{ rt }'|Day:'{ day }'|Notif startdate: '{ notif.StartDateTime }'");
                                    notifications.Add(notif);
                                };
                            }
                        }
                    }
                }
            }
            return notifications;
        }

        private void AssignNotificationIds(RxReminder reminder)
        {
            if (reminder == null)
            {
                return;
            }
            // Replaces any existing ids; a NotificationCount of zero or less leaves an empty list.
            reminder.NotificationIds = new List<int>();

            for (var i = 0; i < reminder.NotificationCount; i++)
            {
                // Each id is a non-negative random int from Next().
                reminder.NotificationIds.Add(RandomProvider.GetThreadRandom().Next());
            }
        }

        /// <summary>
        /// CustomRepeatInterval stays null for both recurrence types mapped above, since neither
        /// caller passes it.
        /// </summary>
        private RxReminderNotification MapNotification(int id, string notificationTitle, string message, DateTime startDate, TimeSpan startTime, int? reminderId, RecurrenceType recurrenceType, int? customeRepeatInterval = null, DayOfWeek? day = null)
        {
            return new RxReminderNotification()
            {
                Id = id,
                Title = notificationTitle,
                Message = message,
                StartDateTime = GetNotificationStartDate(startDate, startTime, day),
                ReminderId = reminderId,
                RecurrenceType = recurrenceType,
                CustomRepeatInterval = customeRepeatInterval
            };
        }

        private DateTime GetNotificationStartDate(DateTime reminderStartDate, TimeSpan reminderStartTime, DayOfWeek? day = null)
        {
            // Takes the date part of the start date and only the hours, minutes and seconds of the
            // time, so any days or milliseconds in the TimeSpan are dropped.
            DateTime calculatedstart = new DateTime(reminderStartDate.Year, reminderStartDate.Month, reminderStartDate.Day, reminderStartTime.Hours, reminderStartTime.Minutes, reminderStartTime.Seconds);

            //if the reminder is weekly
            if (day != null)
                return GetStartDateForNextWeek(calculatedstart, day.Value);

            // For day-based reminders, a time that has already passed moves one day ahead: a start
            // date of today at 08:00 with the clock at 09:00 gives tomorrow at 08:00.
            if (calculatedstart < DateTime.Now)
                return calculatedstart.AddDays(1);

            return calculatedstart;
        }

        private DateTime GetStartDateForNextWeek(DateTime start, DayOfWeek day)
        {
            // Counts the days forward to the wanted weekday; adding 7 before the modulo keeps the
            // result in 0 to 6. A Wednesday (3) start for Monday (1) gives (1 - 3 + 7) % 7 = 5,
            // the following Monday.
            int daysToAdd = ((int)day - (int)start.DayOfWeek + 7) % 7;

            // When the start already falls on the wanted weekday but its time has passed, the
            // first occurrence moves a full week ahead.
            if (daysToAdd == 0 && start < DateTime.Now)
                daysToAdd = 7;

            return start.AddDays(daysToAdd);
        }

        private bool GetIsEnabledFlag()
        {
            // A missing row yields null, which TryParse rejects, so the flag reads false. It also
            // reads false for any value other than a case-insensitive True or False.
            if (bool.TryParse(_propEntityRepo.Get().FirstOrDefault(x => x.Key == "REMINDERS_ENABLED")?.Value, out bool isEnabled))
            {
                this.Log().Debug("REMINDERS_ENABLED prop was found updating IsEnabled flag");
            }

            return isEnabled;
        }

        private void UpdateIsEnabledProperty(bool isEnabled)
        {
            // Only Key and Value are set. The stored text is True or False from bool.ToString,
            // which GetIsEnabledFlag parses back.
            var ent = new PropertyEntity()
            {
                Key = "REMINDERS_ENABLED",
                Value = isEnabled.ToString()
            };

            _propEntityRepo.Update(ent);
            this.Log().Debug("REMINDERS_ENABLED prop updated...");
        }

        private void AddIsEnabledProperty()
        {
            try
            {
                // This is true only when no row has the key, so an existing value is never
                // overwritten here.
                var addCCEnteredProperty = _propEntityRepo.Get().FirstOrDefault(x => x.Key == "REMINDERS_ENABLED") == null;

                if (addCCEnteredProperty)
                {
                    this.Log().Debug("REMINDERS_ENABLED prop does not exist, adding it...");

                    var ent = new PropertyEntity()
                    {
                        Key = "REMINDERS_ENABLED",
                        Value = false.ToString()
                    };

                    _propEntityRepo.Insert(ent);
                    this.Log().Debug("REMINDERS_ENABLED prop added...");
                }
            }
            catch (Akavache.Sqlite3.Internal.SQLiteException ex)
            {
                // Failures are only logged, so construction still succeeds; the flag then reads
                // false while the row is absent.
                this.Log().Debug("Adding REMINDERS_ENABLED failed|EX: " + ex.Message);
            }
            catch (Exception ex)
            {
                this.Log().Debug("Adding REMINDERS_ENABLED failed|EX: " + ex.Message);
            }
        }
    }
}
