// Stand-in for the Android host's Android.Content namespaces (Mono.Android), written from the callers.
// Contexts share one set of resources and system services; intents and shortcuts keep plain state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Util;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string AccessibilityService = "accessibility";
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string NotificationService = "notification";
        public const string ShortcutService = "shortcut";

        public abstract Res.Resources Resources { get; }

        public abstract string PackageName { get; }

        public abstract Java.Lang.Object GetSystemService(string name);

        public string GetString(int resId) => Resources.GetString(resId);
    }

    public class ContextWrapper : Context
    {
        private static readonly Dictionary<string, Java.Lang.Object> _services = new Dictionary<string, Java.Lang.Object>();

        /// <summary>The package is named after the program that hosts the app.</summary>
        public override string PackageName => Assembly.GetEntryAssembly()?.GetName().Name?.ToLowerInvariant() ?? "app";

        public override Res.Resources Resources => Res.Resources.AppResources;

        /// <summary>One instance of each system service, shared by every context.</summary>
        public override Java.Lang.Object GetSystemService(string name)
        {
            lock (_services)
            {
                if (!_services.TryGetValue(name, out Java.Lang.Object service))
                {
                    // Only these six names yield a service here, each made on first request. Any
                    // other name is cached as null, which matches Android's null for a name it
                    // does not know.
                    service = name switch
                    {
                        AccessibilityService => new Views.Accessibility.AccessibilityManager(),
                        AlarmService => new App.AlarmManager(),
                        ConnectivityService => new Net.ConnectivityManager(),
                        LocationService => new Locations.LocationManager(),
                        NotificationService => new App.NotificationManager(),
                        ShortcutService => new PM.ShortcutManager(),
                        _ => null,
                    };
                    _services[name] = service;
                }
                return service;
            }
        }
    }

    /// <summary>Called only when an alarm goes off (its broadcast pending intent is sent).</summary>
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }

        public bool Exported { get; set; }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionQuickView = "android.intent.action.QUICK_VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        private OS.Bundle _extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// The context is ignored here and only the class is kept. Android uses the context's
        /// package to build the component name.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Intent(string action, Net.Uri uri, Context packageContext, Type type)
        {
            Action = action;
            Data = uri;
            ComponentType = type;
        }

        public virtual string Action { get; set; }

        public virtual Net.Uri Data { get; }

        /// <summary>The managed class the intent is addressed to, if any.</summary>
        public Type ComponentType { get; }

        /// <summary>Null while no extra has been put, as on Android.</summary>
        public virtual OS.Bundle Extras => _extras;

        public virtual Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public virtual Intent PutExtra(string name, int value)
        {
            (_extras ??= new OS.Bundle()).PutInt(name, value);
            return this;
        }

        public virtual Intent PutExtra(string name, string value)
        {
            (_extras ??= new OS.Bundle()).PutString(name, value);
            return this;
        }

        public virtual string GetStringExtra(string name) => _extras?.GetString(name);

        public virtual int GetIntExtra(string name, int defaultValue) => _extras?.GetInt(name, defaultValue) ?? defaultValue;

        /// <summary>Same action, data and addressee; extras don't count.</summary>
        public virtual bool FilterEquals(Intent other)
        {
            // Android's filterEquals also compares MIME type, package and categories. This stub
            // checks only action, data and target class, so intents that differ in those still
            // count as equal, for example when PendingIntent looks for an existing one.
            return other != null
                && Action == other.Action
                && Data?.ToString() == other.Data?.ToString()
                && ComponentType == other.ComponentType;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public sealed class ShortcutInfo : Java.Lang.Object
    {
        private ShortcutInfo()
        {
        }

        public string Id { get; private set; }

        public string ShortLabel { get; private set; }

        public string LongLabel { get; private set; }

        public Graphics.Drawables.Icon Icon { get; private set; }

        public Intent Intent { get; private set; }

        public class Builder : Java.Lang.Object
        {
            private readonly ShortcutInfo _info = new ShortcutInfo();

            public Builder(Context context, string id)
            {
                _info.Id = id;
            }

            public virtual Builder SetShortLabel(string shortLabel)
            {
                _info.ShortLabel = shortLabel;
                return this;
            }

            public virtual Builder SetLongLabel(string longLabel)
            {
                _info.LongLabel = longLabel;
                return this;
            }

            public virtual Builder SetIcon(Graphics.Drawables.Icon icon)
            {
                _info.Icon = icon;
                return this;
            }

            public virtual Builder SetIntent(Intent intent)
            {
                _info.Intent = intent;
                return this;
            }

            public virtual ShortcutInfo Build() => _info;
        }
    }

    /// <summary>Holds the app's published shortcuts.</summary>
    public class ShortcutManager : Java.Lang.Object
    {
        private List<ShortcutInfo> _dynamicShortcuts = new List<ShortcutInfo>();

        public virtual IList<ShortcutInfo> DynamicShortcuts => _dynamicShortcuts.ToList();

        /// <summary>
        /// This stub always accepts the list and returns true. Android returns false when the app
        /// has been rate-limited.
        /// </summary>
        public virtual bool SetDynamicShortcuts(IList<ShortcutInfo> shortcutInfoList)
        {
            _dynamicShortcuts = shortcutInfoList.ToList();
            return true;
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>The app's resources: a phone-sized display, and strings known by their resource names.</summary>
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources AppResources = new Resources();

        /// <summary>
        /// Fixed values here, a 1080 by 1920 screen at density 3. On Android these come from the
        /// device's display.
        /// </summary>
        private readonly DisplayMetrics _displayMetrics = new DisplayMetrics
        {
            WidthPixels = 1080,
            HeightPixels = 1920,
            Density = 3f,
            ScaledDensity = 3f,
        };

        public virtual DisplayMetrics DisplayMetrics => _displayMetrics;

        /// <summary>
        /// There are no compiled resource texts here, so a string resource reads as its name, found among the
        /// constants of the app's Resource.String class; an unknown id reads as its number.
        /// </summary>
        public virtual string GetString(int id)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }

                foreach (Type type in types.Where(t => t.Name == "String" && t.DeclaringType?.Name == "Resource"))
                {
                    FieldInfo field = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                        .FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == id);
                    if (field != null)
                    {
                        return field.Name;
                    }
                }
            }
            // Here an id matching no Resource.String constant gives its decimal text, so 42 reads
            // as "42". Android throws Resources.NotFoundException for an id it does not know.
            return id.ToString();
        }
    }

    public class ColorStateList : Java.Lang.Object
    {
        private readonly int[][] _states;
        private readonly int[] _colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            _states = states;
            _colors = colors;
        }

        /// <summary>The colour of the empty state set, else the first colour.</summary>
        public virtual int DefaultColor
        {
            get
            {
                for (int i = 0; i < _states.Length; i++)
                {
                    if (_states[i].Length == 0)
                    {
                        return _colors[i];
                    }
                }
                return _colors.Length > 0 ? _colors[0] : 0;
            }
        }

        /// <summary>
        /// The colour of the first state spec that the given states satisfy: every positive id present,
        /// every negative id absent.
        /// </summary>
        public virtual int GetColorForState(int[] stateSet, Graphics.Color defaultColor)
        {
            for (int i = 0; i < _states.Length; i++)
            {
                if (_states[i].All(s => s > 0 ? stateSet.Contains(s) : !stateSet.Contains(-s)))
                {
                    return _colors[i];
                }
            }
            return defaultColor.ToArgb();
        }
    }
}
