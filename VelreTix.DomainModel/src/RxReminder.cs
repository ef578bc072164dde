using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// A reminder compared by value. NotificationIds take no part in Equals, so reminders whose
    /// scheduled ids differ can still compare equal.
    /// </summary>
    public class RxReminder : IEquatable<RxReminder>
    {
        /// <summary>
        ///     Gets or sets the Id.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        ///     Title for the reminder (This is used as the first line of the notification message).
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///     Gets or sets the string for the start date.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        ///     Gets or sets the recurrence type selected by the user.
        /// </summary>
        /// <value>Type of the recurrence.</value>
        public RecurrenceType Type { get; set; }

        /// <summary>
        ///     Gets or sets the days of week that reminders need to be created when custom reminder is selected.
        /// </summary>
        /// <value>Days of week.</value>
        public List<DayOfWeek> DaysOfWeek { get; set; }

        /// <summary>
        ///     Gets or sets the times per day that reminders need to be scheduled when custom reminder is selected.
        /// </summary>
        public List<TimeSpan> RemindTimes { get; set; }

        /// <summary>
        ///     Gets the count of notifications that this reminder expands to in the notification system.
        /// </summary>
        /// <value>Notification count.</value>
        public int NotificationCount
        {
            get
            {
                // When no days are chosen, the times count once. Two times with no days give 2
                // notifications; three days with two times give 6.
                var days = 1;
                var times = 0;
                if (DaysOfWeek != null && DaysOfWeek.Count > 0)
                {
                    days = DaysOfWeek.Count;
                }

                // Without any remind times the result is 0, whatever days are set.
                if (RemindTimes != null && RemindTimes.Count > 0)
                {
                    times = RemindTimes.Count;
                }

                return days * times;
            }
        }

        /// <summary>
        /// This is never set by the constructor, so it stays null until assigned.
        /// </summary>
        public List<int> NotificationIds { get; set; }

        /// <summary>
        /// Type defaults to DAILY. The lists are stored as the references passed in.
        /// </summary>
        public RxReminder(int? id = null, string title = null,
            DateTime? startDate = null,
            RecurrenceType type = RecurrenceType.DAILY,
            List<DayOfWeek> daysOfWeek = null,
            List<TimeSpan> remindTimes = null)
        {
            Id = id;
            Title = title;
            StartDate = startDate;
            Type = type;
            DaysOfWeek = daysOfWeek;
            RemindTimes = remindTimes;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The types must match exactly, so an instance of a subclass never equals a plain
            // RxReminder.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RxReminder)obj);
        }

        public bool Equals(RxReminder other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Title ignores case under the current culture. Both lists compare element by element
            // in order, so Monday,Tuesday differs from Tuesday,Monday, and a null list differs
            // from an empty one.
            return Id == other.Id && (Id == null || Id.Equals(other.Id)) &&
                    (Title == other.Title || Title != null && Title.Equals(other.Title, StringComparison.CurrentCultureIgnoreCase)) &&
                    ((StartDate == other.StartDate) || (StartDate != null && StartDate.Equals(other.StartDate))) &&
                    (Type == other.Type) &&
                    ((DaysOfWeek == other.DaysOfWeek) || (DaysOfWeek != null && other.DaysOfWeek != null && DaysOfWeek.SequenceEqual(other.DaysOfWeek))) &&
                    ((RemindTimes == other.RemindTimes) || (RemindTimes != null && other.RemindTimes != null && RemindTimes.SequenceEqual(other.RemindTimes))) &&
                    NotificationCount == other.NotificationCount;
        }

        public override int GetHashCode()
        {
            // The hash starts at 41 and folds in each present member with a factor of 59. Null
            // members are skipped rather than hashed.
            var hashCode = 41;

            if (Id != null)
            {
                hashCode = (hashCode * 59) + Id.GetHashCode();
            }
            if (Title != null)
            {
                hashCode = (hashCode * 59) + Title.GetHashCode();
            }

            if (StartDate != null)
            {
                hashCode = (hashCode * 59) + StartDate.GetHashCode();
            }

            hashCode = (hashCode * 59) + Type.GetHashCode();
            if (DaysOfWeek != null)
            {
                hashCode = (hashCode * 59) + DaysOfWeek.Aggregate(0, (h, d) => (h * 59) + d.GetHashCode());
            }

            if (RemindTimes != null)
            {
                hashCode = (hashCode * 59) + RemindTimes.Aggregate(0, (h, t) => (h * 59) + t.GetHashCode());
            }

            hashCode = (hashCode * 59) + NotificationCount.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(RxReminder left, RxReminder right)
        {
            // object.Equals handles null on either side before it calls the override, so comparing
            // against null never throws.
            return object.Equals(left, right);
        }

        public static bool operator !=(RxReminder left, RxReminder right)
        {
            return !object.Equals(left, right);
        }
    }

    public class RxReminderNotification
    {
        /// <summary>
        ///     Gets or sets the RxReminderId.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the Message title of the reminder.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///     Gets or sets the Message content of the reminder.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        ///     Gets or sets the Start date.
        /// </summary>
        public DateTime StartDateTime { get; set; }

        /// <summary>
        ///     Gets or sets the ReminderId.
        /// </summary>
        public int? ReminderId { get; set; }

        /// <summary>
        ///     Gets or sets the type of the recurrence.
        /// </summary>
        /// <value>Type of the recurrence.</value>
        public RecurrenceType RecurrenceType { get; set; }

        /// <summary>
        ///     Gets or sets the custom repeat interval if the recurrence type is Custom, in days.
        /// </summary>
        public int? CustomRepeatInterval { get; set; }
    }
}
