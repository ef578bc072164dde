/*
 * Checks reminders two ways. A scripted user adds a weekly reminder, edits it, switches reminders
 * on and lets an alarm fire. Separately, RxReminderService maps a reminder straight to
 * notifications. That mapping gets NoRepository, whose members throw, so any database access
 * during mapping fails the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using VelreTix.Common;
using VelreTix.Data;
using VelreTix.DomainModel;
using VelreTix.Services;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// Medication reminders, on the phone (kept in its database); and the notifications a
    /// weekly reminder is scheduled as.
    /// </summary>
    [Collection("Server")]
    public class ReminderJobTests : IClassFixture<ServerFixture>
    {
        public ReminderJobTests(ServerFixture server)
        {
        }

        [Fact]
        public void Reminder_AddedWeekly_EditedAndSwitchedOn_IsListedOnce()
        {
            // Saving a weekly reminder with no days is refused first, then Monday and Friday are
            // chosen. The time is edited from the reminder's own screen, and the final alarm
            // command fires one alarm.
            var output = AppStartTests.RunPhone(
                "tap x_for_list_item", "tap Log in", "type Email = ana.lopez@example.com", "type Password = Refill#2024",
                "tap Log in", "tap Create reminder", "tap Add reminder",
                "pick Choose a prescription = LISINOPRIL 10 MG TABLET", "pick Repeat = Weekly", "tap Save", "tap OK",
                "toggle Monday", "toggle Friday", "tap Save",
                "tap LISINOPRIL 10 MG TABLET", "pick Time = 09:15", "tap Save", "toggle Reminders on", "back",
                "tap Create reminder", "alarm");

            Assert.Contains("Choose at least one day", output);
            // Only the last reminders list is read, the one after reminders were switched on.
            var list = output.Substring(output.LastIndexOf("(RemindersView)", StringComparison.Ordinal));
            Assert.Contains("[switch] Reminders on: on", list);
            Assert.Contains("[list] 1 items", list);
            Assert.Contains("Every Monday and Friday at 9:15am", list);
            // Captures the alarm that went off and the alarms still set afterwards. The fired
            // alarm must be set again, and two reminder alarms must remain, one for each chosen
            // day.
            var alarm = Regex.Match(output, "\\(the alarm of (\\S+) went off\\)\\r?\\n\\(alarms set: (.*)\\)");
            Assert.Contains(alarm.Groups[1].Value + " at", alarm.Groups[2].Value);
            Assert.Equal(2, Regex.Matches(alarm.Groups[2].Value, "RX_REMINDER_").Count);
        }

        [Fact]
        public void WeeklyReminder_IsScheduledOnEachDayAndTime_WithinTheNextWeek()
        {
            var service = new RxReminderService(new NoRepository());
            var reminder = new RxReminder(1, "Metformin", DateTime.Today, RecurrenceType.Weekly,
                new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Friday },
                new List<TimeSpan> { new TimeSpan(8, 30, 0), new TimeSpan(20, 0, 0) }) { NotificationIds = new List<int> { 11, 12, 13, 14 } };

            // Two days at two times give four notifications, which take the reminder's IDs in
            // order. The days cycle within each time, so Monday and Friday at 8:30 come before
            // Monday and Friday at 20:00. Each start falls within the coming week.
            var notifications = service.MapRemindersToNotifications(new List<RxReminder> { reminder }, "Reminder");

            Assert.Equal(new[] { 11, 12, 13, 14 }, notifications.Select(n => n.Id));
            Assert.All(notifications, n => Assert.InRange(n.StartDateTime, DateTime.Now, DateTime.Now.AddDays(7)));
            Assert.Equal(new[] { DayOfWeek.Monday, DayOfWeek.Friday, DayOfWeek.Monday, DayOfWeek.Friday }, notifications.Select(n => n.StartDateTime.DayOfWeek));
            Assert.Equal(new[] { 8, 8, 20, 20 }, notifications.Select(n => n.StartDateTime.Hour));
        }

        /// <summary>
        /// Mapping reminders to notifications reads no database.
        /// </summary>
        private class NoRepository : IRxReminderRepository
        {
            /// <summary>
            /// No member is meant to be reached while mapping.
            /// </summary>
            public ISQLiteDbConnection DbConnection => null;

            public RxReminder Get(int reminderId) => throw new NotSupportedException();

            public List<RxReminder> GetAll() => throw new NotSupportedException();

            public int Add(RxReminder reminder) => throw new NotSupportedException();

            public void Delete(int reminderId) => throw new NotSupportedException();

            public void DeleteAll() => throw new NotSupportedException();
        }
    }
}
