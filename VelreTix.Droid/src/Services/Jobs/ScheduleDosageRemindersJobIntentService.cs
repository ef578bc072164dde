/*
 * Rebuilds the scheduled dosage reminder notifications when work is handed to this job service. If
 * reminders are enabled and at least one exists, they are mapped to notifications using a
 * localized message prefix. All existing local notifications are then cancelled, and each
 * notification is scheduled at a time derived from the current clock and an offset carried in the
 * intent. Any exception ends the run and is only logged.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using VelreTix.Common;
using Splat;
using Newtonsoft.Json;
using VelreTix.DomainModel;
using VelreTix.Model;
using VelreTix.Services;
using System;
using System.Linq;

namespace VelreTix.Droid.Services.Jobs
{
    /// <summary>
    /// The permission limits binding to callers that hold the job-binding permission, and Name
    /// fixes the Java class name under which the service is registered.
    /// </summary>
    [Service(
        Exported = true,
        Name = "com.mitavel.pharmacyonline.ScheduleDosageRemindersJob",
        Permission = "android.permission.BIND_JOB_SERVICE")]

    public class ScheduleDosageRemindersJobIntentService : JobIntentService, IEnableLogger
    {
        protected override void OnHandleWork(Intent intent)
        {
            try
            {
                var rxReminderService = new RxReminderService();
                this.Log().Debug($"User has enabled notifications - '{rxReminderService.IsEnabled}'");

                if (rxReminderService.IsEnabled)
                {
                    // Captured once before the loop, so every notification is adjusted against the
                    // same reference time.
                    var systemTime = DateTime.Now;
                    this.Log().Debug("Recreating Rx Reminder Notifications...");
                    var localNotificationService = new LocalNotificationService();

                    this.Log().Debug("Getting reminders");
                    var reminders = rxReminderService.GetReminders();
                    // With no reminders the method does nothing, so notifications that are already
                    // scheduled stay in place.
                    if (reminders != null && reminders.Any())
                    {

                        this.Log().Debug($"Found '{reminders?.Count}' reminders");
                        
                        this.Log().Debug("Mapping reminders to notifications");
                        var notifications = rxReminderService.MapRemindersToNotifications(reminders, this.GetString(Resource.String.msg_your_reminder_to_take_prefix));
                        this.Log().Debug($"Mapped '{notifications?.Count}' notifications");
                        this.Log().Debug("Cancelling all existing notifications");
                        // Cancelling comes after mapping, so an exception while mapping leaves the
                        // existing notifications untouched.
                        localNotificationService.CancelAll();

                        this.Log().Debug("Scheduling notifications");
                        // If the intent has no offset extra, the offset is 0.
                        int offset = intent.GetIntExtra("offset", 0);
                        foreach (var notification in notifications)
                        {                            
                            this.Log().Debug($"Notif {notification.Id} - {notification.Message}: {notification.StartDateTime.ToString()}");
                            LocalNotification localNotification = new LocalNotification
                            {
                                Title = notification.Title,
                                Body = notification.Message,
                                Id = notification.Id,
                                DesiredNotifyTime = notification.StartDateTime,
                                RecurrenceType = notification.RecurrenceType,
                                CustomRepeatInterval = notification.CustomRepeatInterval
                            };
                            // DesiredNotifyTime keeps the reminder's own start time, while the
                            // time derived from it, the captured system time and the offset is
                            // stored separately as ActualNotifyTime.
                            localNotification.ActualNotifyTime = DateTimeHelper.GetAdjustedTime(systemTime, notification.StartDateTime, offset);
                            this.Log().Debug("Desired notification time " + localNotification.DesiredNotifyTime.ToString() + ".");
                            this.Log().Debug("Adjusted notification time " + localNotification.ActualNotifyTime.ToString() + ".");
                            localNotificationService.Schedule(localNotification);
                        }

                        this.Log().Debug($"Scheduled '{localNotificationService.ScheduledNotificationCount}' notifications");
                    }
                }
            }
            catch(System.Exception ex)
            {
                // Only the exception message is logged, and the exception is not rethrown.
                this.Log().Debug("Failed to recreate notifs|" + "EX: " + ex.Message);
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
