using Android.Content;
using AndroidX.Core.App;
using Newtonsoft.Json;
using VelreTix.Droid.Services;
using VelreTix.Droid.Services.Jobs;
using VelreTix.Model;

namespace VelreTix.Droid.Receivers
{
    /// <summary>
    /// Receives a reminder's alarm, set by LocalNotificationService.Schedule with the "id" and
    /// "data" (the serialized notification) extras, shows the notification and has
    /// ScheduleDosageRemindersJobIntentService schedule the reminders again.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class ScheduledAlarmReceiver : BroadcastReceiver
    {
        private const int ScheduleRemindersJobId = 1000;

        public override void OnReceive(Context context, Intent intent)
        {
            var data = intent.GetStringExtra("data");
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            var notification = JsonConvert.DeserializeObject<LocalNotification>(data);
            new LocalNotificationService().Show(notification.Title, notification.Body, intent.GetIntExtra("id", notification.Id));

            // Each alarm goes off once, so the job sets every reminder's next alarms.
            JobIntentService.EnqueueWork(context, Java.Lang.Class.FromType(typeof(ScheduleDosageRemindersJobIntentService)), ScheduleRemindersJobId, new Intent().PutExtra("offset", 0));
        }
    }
}
