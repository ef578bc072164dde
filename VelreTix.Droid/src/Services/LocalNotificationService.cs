/*
 * Posts local notifications immediately and schedules future ones through AlarmManager broadcasts
 * to ScheduledAlarmReceiver, carrying the whole notification as JSON. Each scheduled alarm is
 * matched by an Intent whose action embeds the notification id, so Schedule, Cancel and
 * GetPendingIntentCount must all build it through CreateIntent to refer to the same alarm. Ids are
 * read back from the repository as strings for CancelAll and for the pending count. On Android O
 * and later, a high-importance channel is created before each immediate notification is posted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.App;
using Newtonsoft.Json;
using VelreTix.Common;
using VelreTix.Droid.Data;
using VelreTix.Droid.Receivers;
using VelreTix.Model;
using VelreTix.Services;

namespace VelreTix.Droid.Services
{
    public class LocalNotificationService : ILocalNotificationService
    {
        /// <summary>
        /// Source of stored notification ids; entries hold the id as a string in NotificationsId,
        /// which is parsed back to an int before use.
        /// </summary>
        private readonly INotificationIdRepository _repo;

        /// <summary>
        /// No cap is enforced on this platform: the limit is never reached and -1 marks the maximum
        /// as absent.
        /// </summary>
        public bool HasReachedScheduledNotificationMax => false;


        public int ScheduledNotificationMax => -1;

        public bool AreNotificationsEnabled
        {
            get
            {
                NotificationManagerCompat notificationManger = GetNotificationManager();
                // A null manager is reported as notifications being disabled rather than throwing.
                return notificationManger != null && notificationManger.AreNotificationsEnabled();
            }
        }

        /// <summary>
        /// Counted on each read by probing the system for live alarms, so it can be lower than the
        /// number of stored ids.
        /// </summary>
        public int ScheduledNotificationCount => GetPendingIntentCount();
        public int Badge { get; set; }

        public LocalNotificationService()
        {
            _repo = new NotificationIdRepository();
        }

        /// <summary>
        /// Show the LocalNotification immediately  
        /// </summary>
        /// <param name="title">Title.</param>
        /// <param name="body">Body.</param>
        /// <param name="id">Identifier.</param>
        public void Show(string title, string body, int id)
        {
            var intent = new Intent(Application.Context, typeof(MainActivity));
            // The notification id doubles as the request code, so taps on different notifications
            // get distinct PendingIntents; OneShot lets each be used only once.
            PendingIntent pdIntent = PendingIntent.GetActivity(Application.Context, id, intent, PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);

            NotificationManagerCompat notificationManger = GetNotificationManager();

            if (notificationManger == null)
                return;

            var builder = new NotificationCompat.Builder(Application.Context)
                            .SetContentTitle(title)
                            .SetContentText(body)
                            .SetAutoCancel(true)
                            .SetSmallIcon(Resource.Drawable.notification)
                            .SetColor((int)Color.WhiteSmoke)
                            .SetVibrate(new long[] { 500, 500 })
                            .SetDefaults((int)(NotificationDefaults.Sound | NotificationDefaults.Vibrate))
                            .SetContentIntent(pdIntent);

            // Returns null below Android O or when no NotificationManager is available, in which
            // case the builder keeps no channel id.
            var channelId = CreateNotificationChannel();
            if (!string.IsNullOrEmpty(channelId))
            {
                builder.SetChannelId(channelId);
            }

            // Posting with an id that is already shown replaces that notification rather than
            // adding a second one.
            notificationManger.Notify(id, builder.Build());
        }

        public void Schedule(LocalNotification localNotification)
        {
            if (localNotification == null)
            {
                throw new ArgumentNullException(nameof(localNotification));
            }

            // Set before serializing so the JSON handed to the receiver carries the icon.
            localNotification.IconId = Resource.Drawable.notification;
            string serializedNotification = SerializeNotification(localNotification);

            //Intent
            Intent intent = CreateIntent(localNotification.Id);
            intent.PutExtra("id", localNotification.Id);
            // All alarms share request code 0, so only the id-bearing action keeps them apart;
            // UpdateCurrent swaps in these extras when an alarm for the same id already exists.
            intent.PutExtra("data", serializedNotification);

            //PendingIntent
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Application.Context, 0, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

            // Daily, Weekly and Monthly map to 1, 7 and 30; Custom uses its own value, and Custom
            // without one, like any other type, gives 0.
            int repeatInterval = GetRepeatInterval(localNotification.RecurrenceType, localNotification.CustomRepeatInterval);
            DateTime dueDateFutureValue = DateTimeHelper.GetFutureStartDateByInterval(localNotification.ActualNotifyTime, repeatInterval);

            // Converted to Unix-epoch milliseconds, the form AlarmManager expects for RtcWakeup.
            long alarmStartTime = NotifyTimeInMilliseconds(dueDateFutureValue);

            //Schedule Alarm
            AlarmManager alarmManager = GetAlarmManager();
            // Only a single alarm is set (ScheduledAlarmReceiver has the reminders scheduled
            // again when it goes off). On API 23+ it fires even in Doze. On the oldest
            // versions, Set may be delivered late.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                alarmManager.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, alarmStartTime, pendingIntent);
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                alarmManager.SetExact(AlarmType.RtcWakeup, alarmStartTime, pendingIntent);
            }
            else
            {
                alarmManager.Set(AlarmType.RtcWakeup, alarmStartTime, pendingIntent);
            }
        }

        /// <summary>
        /// Rebuilds the same Intent and flags as Schedule so the resulting PendingIntent matches
        /// the scheduled one, then removes the alarm, any shown notification with this id, and the
        /// PendingIntent itself.
        /// </summary>
        public void Cancel(int id)
        {
            //AlarmManager
            Intent intent = CreateIntent(id);
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Application.Context, 0, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

            AlarmManager alarmManager = GetAlarmManager();
            alarmManager.Cancel(pendingIntent);

            //NotificationManager
            NotificationManagerCompat notificationManger = GetNotificationManager();
            notificationManger.Cancel(id);

            // Cancelling the PendingIntent as well means a later NoCreate lookup in
            // GetPendingIntentCount no longer finds it, so it drops out of the count.
            pendingIntent.Cancel();
        }

        public void Cancel(List<int> notificationIds)
        {
            // A null or empty list does nothing.
            if (notificationIds != null && notificationIds.Count > 0)
            {
                foreach (var notificationId in notificationIds)
                {
                    Cancel(notificationId);
                }
            }
        }

        public void CancelAll()
        {
            var validNotifications = _repo.GetAll();

            if (validNotifications != null && validNotifications.Count > 0)
            {
                // Uses int.Parse, so a stored id that is not numeric throws here before any alarm
                // is cancelled.
                var itemsCanceled = validNotifications.Select(x => int.Parse(x.NotificationsId)).ToList();
                Cancel(itemsCanceled);
            }
        }

        private Intent CreateIntent(int id)
        {
            // The id is appended to the action because Intent matching compares actions but
            // ignores extras; with the same action, every reminder would resolve to one
            // PendingIntent.
            return new Intent(Application.Context, typeof(ScheduledAlarmReceiver))
                   .SetAction("com.mitavel.pharmacyonline.intent.RX_REMINDER" + "_" + id);
        }

        private AlarmManager GetAlarmManager()
        {
            return Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
        }

        /// <summary>
        /// Returns 0 for None-like or unknown types and for Custom with no value.
        /// </summary>
        private int GetRepeatInterval(RecurrenceType recurrenceType, int? customRepeatInterval)
        {
            int recurrenceIntervalValue = 0;
            switch (recurrenceType)
            {
                case RecurrenceType.Daily:
                    recurrenceIntervalValue = 1;
                    break;
                case RecurrenceType.Weekly:
                    recurrenceIntervalValue = 7;
                    break;
                case RecurrenceType.Monthly:
                    recurrenceIntervalValue = 30;
                    break;
                case RecurrenceType.Custom when customRepeatInterval.HasValue:
                    recurrenceIntervalValue = customRepeatInterval.Value;
                    break;
            }

            return recurrenceIntervalValue;
        }

        private NotificationManagerCompat GetNotificationManager()
        {
            return NotificationManagerCompat.From(Application.Context);
        }

        private string CreateNotificationChannel()
        {
            // Channels exist only from Android O; returning null lets Show post without a channel
            // on older versions.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return null;
            }

            var notificationManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
            if (notificationManager == null)
            {
                return null;
            }

            // One fixed channel id per package, so repeated calls reuse the same channel instead
            // of creating new ones.
            var channelId = Application.Context.PackageName + ".urgent";
            var reminderChannelName = new Java.Lang.String(Application.Context.GetString(Resource.String.remainder_notification_channel));
            NotificationImportance importance = NotificationImportance.High;

            var channel = new NotificationChannel(channelId, reminderChannelName, importance)
            {
                Description = channelId,
                LockscreenVisibility = NotificationVisibility.Public,
            };

            // Configure the notification channel.
            channel.EnableLights(false);
            channel.EnableVibration(true);
            // Creating a channel that already exists does not change its importance setting.
            notificationManager.CreateNotificationChannel(channel);

            return channelId;
        }

        private string SerializeNotification(LocalNotification notification)
        {
            return JsonConvert.SerializeObject(notification);
        }

        private long NotifyTimeInMilliseconds(DateTime notifyTime)
        {
            // A DateTime of unspecified kind is treated as local time by ConvertTimeToUtc.
            DateTime utcTime = TimeZoneInfo.ConvertTimeToUtc(notifyTime);
            // Seconds from year 1 to 1970; subtracting them rebases ticks onto the Unix epoch, so
            // 1970-01-01 00:00:01 UTC gives 10,000,000 ticks and 1000 ms.
            double epochDiff = (new DateTime(1970, 1, 1) - DateTime.MinValue).TotalSeconds;
            return utcTime.AddSeconds(-epochDiff).Ticks / TimeSpan.TicksPerMillisecond;
        }

        private int GetPendingIntentCount()
        {
            var notificationsExist = new List<PendingIntent>();
            var validNotifications = _repo.GetAll();

            if (validNotifications != null && validNotifications.Count > 0)
            {
                var allIntent = validNotifications.Select(x => x.NotificationsId).ToList();
                foreach (var intentValue in allIntent)
                {
                    // Ids that fail to parse are skipped here instead of throwing.
                    if (int.TryParse(intentValue, out int intentValueInt))
                    {
                        Intent intent = CreateIntent(intentValueInt);

                        // NoCreate returns null when no matching PendingIntent exists, so only
                        // alarms still registered are counted and none are created by the lookup.
                        PendingIntent pendingIntent = PendingIntent.GetBroadcast(Application.Context, 0, intent, PendingIntentFlags.NoCreate | PendingIntentFlags.Immutable);

                        if (pendingIntent != null)
                        {
                            notificationsExist.Add(pendingIntent);
                        }
                    }
                }
            }
            // Only the count is used; the collected PendingIntents are not returned.
            return notificationsExist.Count;
        }
    }
}
