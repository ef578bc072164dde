/*
 * Local medication reminders: a switch for the feature, adding, listing and deleting reminders,
 * and turning reminders into notifications under one given title.
 */
using System.Collections.Generic;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IRxReminderService
    {
        bool IsEnabled { get; set; }

        void DeleteAllReminders();

        void DeleteReminder(int reminderId);

        List<RxReminder> GetReminders();

        RxReminder AddReminder(RxReminder reminder);

        List<RxReminderNotification> MapRemindersToNotifications(List<RxReminder> reminders, string notificationTitle);
    }
}
