// Stand-in for the Android host's AndroidX libraries (Xamarin.AndroidX.AppCompat, .Core and .Biometric),
// written from the callers. There is no status bar or window here: notifications and toolbars keep plain values.
using Android.App;
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Activity
    {
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context)
            : base(context)
        {
        }

        public virtual string Title { get; set; }

        public virtual string NavigationContentDescription { get; set; }
    }
}

namespace AndroidX.Core.App
{
    public abstract class JobIntentService : Service
    {
        /// <summary>The work runs at once, on the caller's thread: a new service of the class handles it.</summary>
        public static void EnqueueWork(Context context, Java.Lang.Class cls, int jobId, Intent work)
        {
            ((JobIntentService)System.Activator.CreateInstance(cls.Type)).OnHandleWork(work);
        }

        protected abstract void OnHandleWork(Intent intent);
    }

    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            private readonly Notification _notification = new Notification();

            public Builder(Context context)
            {
            }

            /// <summary>
            /// Each setter ignores its argument and returns the builder, so Build gives the same
            /// blank Notification every time, unlike AndroidX, where the built notification carries
            /// the title, text, icon and other settings.
            /// </summary>
            public virtual Builder SetContentTitle(string title) => this;

            public virtual Builder SetContentText(string text) => this;

            public virtual Builder SetAutoCancel(bool autoCancel) => this;

            public virtual Builder SetSmallIcon(int icon) => this;

            public virtual Builder SetColor(int argb) => this;

            public virtual Builder SetVibrate(long[] pattern) => this;

            public virtual Builder SetDefaults(int defaults) => this;

            public virtual Builder SetContentIntent(PendingIntent intent) => this;

            public virtual Builder SetChannelId(string channelId) => this;

            public virtual Notification Build() => _notification;
        }
    }

    /// <summary>Notifications are allowed and go nowhere.</summary>
    public class NotificationManagerCompat : Java.Lang.Object
    {
        private static readonly NotificationManagerCompat _instance = new NotificationManagerCompat();

        private NotificationManagerCompat()
        {
        }

        public static NotificationManagerCompat From(Context context) => _instance;

        public bool AreNotificationsEnabled() => true;

        public void Notify(int id, Notification notification)
        {
        }

        public void Cancel(int id)
        {
        }
    }
}

namespace AndroidX.Biometric
{
    /// <summary>The phone has no biometric sensor.</summary>
    public class BiometricManager : Java.Lang.Object
    {
        public const int BiometricSuccess = 0;
        public const int BiometricErrorNoHardware = 12;

        private BiometricManager()
        {
        }

        public static BiometricManager From(Context context) => new BiometricManager();

        public virtual int CanAuthenticate(int authenticators) => BiometricErrorNoHardware;

        public static class Authenticators
        {
            public const int BiometricWeak = 255;
        }
    }
}
