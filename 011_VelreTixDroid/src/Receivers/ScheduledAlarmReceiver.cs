using Android.Content;
using Newtonsoft.Json;
using VelreTix.Droid.Services;
using VelreTix.Model;

namespace VelreTix.Droid.Receivers
{
    /// <summary>
    /// Receives a reminder's alarm, set by LocalNotificationService.Schedule with the "id" and
    /// "data" (the serialized notification) extras, and shows the notification.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class ScheduledAlarmReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var data = intent.GetStringExtra("data");
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            var notification = JsonConvert.DeserializeObject<LocalNotification>(data);
            new LocalNotificationService().Show(notification.Title, notification.Body, intent.GetIntExtra("id", notification.Id));
        }
    }
}
