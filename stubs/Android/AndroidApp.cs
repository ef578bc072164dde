// Stand-in for the Android host's Android.App namespace (Mono.Android), written from the callers.
// Activities are plain objects whose lifecycle the host drives through Instrumentation; the system services do
// nothing but keep plain state (an alarm goes off only when the host says).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
        FirstUser = 1,
    }

    /// <summary>The one application object of the process.</summary>
    public class Application : ContextWrapper
    {
        private static readonly Lazy<Application> _instance = new Lazy<Application>(() => new Application());

        public static Context Context => Instance;

        internal static Application Instance => _instance.Value;
    }

    public class Activity : ContextThemeWrapper
    {
        public Application Application => Application.Instance;

        /// <summary>The intent that started the activity; the launcher's MAIN intent unless the host sets another.</summary>
        public virtual Intent Intent { get; set; } = new Intent(Intent.ActionMain);

        public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

        public bool IsFinishing { get; private set; }

        /// <summary>No layout is inflated here, so no view is found.</summary>
        public T FindViewById<T>(int id)
            where T : View
        {
            return null;
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnStop()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        protected internal virtual void OnNewIntent(Intent intent)
        {
        }

        protected internal virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }
    }

    /// <summary>What the system uses to call an activity's lifecycle methods; the host calls them through it.</summary>
    public class Instrumentation : Java.Lang.Object
    {
        public virtual void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);

        public virtual void CallActivityOnStart(Activity activity) => activity.OnStart();

        public virtual void CallActivityOnResume(Activity activity) => activity.OnResume();

        public virtual void CallActivityOnPause(Activity activity) => activity.OnPause();

        public virtual void CallActivityOnStop(Activity activity) => activity.OnStop();

        public virtual void CallActivityOnDestroy(Activity activity) => activity.OnDestroy();

        public virtual void CallActivityOnNewIntent(Activity activity, Intent intent) => activity.OnNewIntent(intent);

        public virtual void CallActivityOnActivityResult(Activity activity, int requestCode, Result resultCode, Intent data) => activity.OnActivityResult(requestCode, resultCode, data);
    }

    public class Service : ContextWrapper
    {
        public virtual void OnCreate()
        {
        }

        public virtual void OnDestroy()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public string Name { get; set; }

        public bool MainLauncher { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }

        public string[] Categories { get; set; }

        public string DataScheme { get; set; }

        public string DataHost { get; set; }

        public string[] DataPathPrefixes { get; set; }

        public bool AutoVerify { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }

        public string Permission { get; set; }

        public bool Exported { get; set; }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
    }

    /// <summary>
    /// Alarms are kept, one per pending intent, until cancelled; time does not wake them here: the host makes
    /// the earliest go off (<see cref="GoOffNext"/>), once, as a one-shot alarm does.
    /// </summary>
    public class AlarmManager : Java.Lang.Object
    {
        private readonly List<KeyValuePair<long, PendingIntent>> _alarms = new List<KeyValuePair<long, PendingIntent>>();

        /// <summary>The alarms set: when (milliseconds since 1970, UTC) and what is sent, earliest first.</summary>
        public List<KeyValuePair<long, PendingIntent>> Alarms => _alarms.OrderBy(a => a.Key).ToList();

        public virtual void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Add(triggerAtMillis, operation);

        public virtual void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation) => Add(triggerAtMillis, operation);

        public virtual void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Add(triggerAtMillis, operation);

        public virtual void Cancel(PendingIntent operation)
        {
            _alarms.RemoveAll(a => a.Value == operation);
        }

        /// <summary>The earliest alarm goes off: it is dropped, then its pending intent is sent. Gives it, or null when none is set.</summary>
        public PendingIntent GoOffNext()
        {
            PendingIntent operation = Alarms.FirstOrDefault().Value;
            if (operation != null)
            {
                Cancel(operation);
                operation.Send();
            }
            return operation;
        }

        private void Add(long triggerAtMillis, PendingIntent operation)
        {
            Cancel(operation);
            _alarms.Add(new KeyValuePair<long, PendingIntent>(triggerAtMillis, operation));
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
    }

    /// <summary>
    /// The system keeps one pending intent per kind, request code and intent (by FilterEquals) until it is
    /// cancelled; NoCreate only finds an existing one.
    /// </summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        private static readonly List<PendingIntent> _active = new List<PendingIntent>();

        private readonly string _kind;
        private readonly int _requestCode;

        private PendingIntent(string kind, int requestCode, Intent intent)
        {
            _kind = kind;
            _requestCode = requestCode;
            Intent = intent;
        }

        public Intent Intent { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get("activity", requestCode, intent, flags);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get("broadcast", requestCode, intent, flags);

        /// <summary>A broadcast reaches a new receiver of the class its intent names.</summary>
        public void Send()
        {
            if (_kind == "broadcast")
            {
                ((BroadcastReceiver)Activator.CreateInstance(Intent.ComponentType)).OnReceive(Application.Context, Intent);
            }
        }

        public void Cancel()
        {
            lock (_active)
            {
                _active.Remove(this);
            }
        }

        private static PendingIntent Get(string kind, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (_active)
            {
                PendingIntent existing = _active.Find(p => p._kind == kind && p._requestCode == requestCode && p.Intent.FilterEquals(intent));
                if ((flags & PendingIntentFlags.NoCreate) != 0)
                {
                    return existing;
                }
                if (existing != null && (flags & PendingIntentFlags.CancelCurrent) == 0)
                {
                    if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
                    {
                        existing.Intent = intent;
                    }
                    return existing;
                }
                if (existing != null)
                {
                    _active.Remove(existing);
                }
                var created = new PendingIntent(kind, requestCode, intent);
                _active.Add(created);
                return created;
            }
        }
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1,
        Vibrate = 2,
        Lights = 4,
    }

    public enum NotificationImportance
    {
        Low = 2,
        Default = 3,
        High = 4,
    }

    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1,
    }

    public class Notification : Java.Lang.Object
    {
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance)
        {
            Id = id;
            Name = name?.ToString();
            Importance = importance;
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; }

        public string Description { get; set; }

        public NotificationVisibility LockscreenVisibility { get; set; }

        public void EnableLights(bool lights)
        {
        }

        public void EnableVibration(bool vibration)
        {
        }
    }

    /// <summary>There is no status bar here: channels are accepted and nothing is shown.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        public virtual void CreateNotificationChannel(NotificationChannel channel)
        {
        }
    }
}
