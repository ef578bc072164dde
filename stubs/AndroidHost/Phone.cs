// Part of the phone stand-in (stubs/AndroidHost): starts the app's launcher activity as Android does, runs its main
// thread, and shows the alerts and action sheets the app asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Locations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;

namespace AndroidHost
{
    /// <summary>An alert or action sheet waiting for an answer.</summary>
    internal sealed class Dialog
    {
        public string Header { get; set; }

        public string Message { get; set; }

        public List<string> Buttons { get; } = new List<string>();

        /// <summary>Answers with the button at the index; -1 is Back (the dialog is cancelled).</summary>
        public Action<int> Answer { get; set; }
    }

    /// <summary>
    /// The phone: one activity, its lifecycle called through Instrumentation, and the main thread's queue, which it
    /// runs until the app's work is done. Forms pages are marked platform-enabled once shown, as the Android platform
    /// does when it renders them, so that their alerts are sent.
    /// </summary>
    internal sealed class Phone
    {
        private readonly Instrumentation _instrumentation = new Instrumentation();
        private readonly List<Dialog> _dialogs = new List<Dialog>();
        private int _openedUriCount;
        private Uri _launcherUri;

        public Phone()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", OnAlert);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet", OnActionSheet);
        }

        /// <summary>Where the phone is: the fix the location manager's GPS provider gives the app from now on.</summary>
        public static void SetLocation(double latitude, double longitude)
        {
            var manager = (LocationManager)Android.App.Application.Context.GetSystemService(Context.LocationService);
            manager.SetTestProviderLocation(LocationManager.GpsProvider, new Location(LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude });
        }

        public Activity Activity { get; private set; }

        public Dialog TopDialog => _dialogs.LastOrDefault();

        public bool Closed { get; private set; }

        /// <summary>The activity class the manifest would name as the launcher: marked MainLauncher.</summary>
        public static Type FindLauncherActivity()
        {
            foreach (string file in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.Load(AssemblyName.GetAssemblyName(file));
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                if (!assembly.GetReferencedAssemblies().Any(a => a.Name == "Mono.Android"))
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                Type launcher = types.FirstOrDefault(t => typeof(FormsAppCompatActivity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (launcher != null)
                {
                    return launcher;
                }
            }
            return null;
        }

        /// <summary>
        /// The intent Android would start the activity with for a URI: the action of the activity's first intent
        /// filter whose scheme, host and path prefix take it; null when none does.
        /// </summary>
        public static Intent IntentFor(Type activityType, string uri)
        {
            if (!System.Uri.TryCreate(uri, UriKind.Absolute, out Uri parsed))
            {
                return null;
            }
            IntentFilterAttribute filter = activityType.GetCustomAttributes<IntentFilterAttribute>().FirstOrDefault(f =>
                string.Equals(f.DataScheme, parsed.Scheme, StringComparison.OrdinalIgnoreCase)
                && (f.DataHost == null || string.Equals(f.DataHost, parsed.Host, StringComparison.OrdinalIgnoreCase))
                && (f.DataPathPrefixes == null || f.DataPathPrefixes.Any(p => parsed.AbsolutePath.StartsWith(p, StringComparison.Ordinal))));
            return filter == null ? null : new Intent(filter.Actions[0], Android.Net.Uri.Parse(uri));
        }

        public void Start(Type activityType, Intent intent)
        {
            Activity = (Activity)Activator.CreateInstance(activityType);
            if (intent != null)
            {
                Activity.Intent = intent;
            }
            Call(() => _instrumentation.CallActivityOnCreate(Activity, null));
            Call(() => _instrumentation.CallActivityOnStart(Activity));
            Call(() => _instrumentation.CallActivityOnResume(Activity));
        }

        /// <summary>A new intent reaches the running single-task activity: it pauses, gets the intent and resumes.</summary>
        public void Deliver(Intent intent)
        {
            Call(() => _instrumentation.CallActivityOnPause(Activity));
            Call(() => _instrumentation.CallActivityOnNewIntent(Activity, intent));
            Call(() => _instrumentation.CallActivityOnResume(Activity));
        }

        /// <summary>Back closes the top dialog, else goes to the activity; an activity that finishes closes the app.</summary>
        public void Back()
        {
            if (TopDialog != null)
            {
                Answer(TopDialog, -1);
                return;
            }
            Call(Activity.OnBackPressed);
            if (Activity.IsFinishing)
            {
                Close();
            }
        }

        public void Answer(Dialog dialog, int index)
        {
            _dialogs.Remove(dialog);
            dialog.Answer(index);
        }

        public void Close()
        {
            if (!Closed)
            {
                Closed = true;
                Call(() => _instrumentation.CallActivityOnPause(Activity));
                Call(() => _instrumentation.CallActivityOnStop(Activity));
                Call(() => _instrumentation.CallActivityOnDestroy(Activity));
            }
        }

        /// <summary>
        /// Runs the main thread's work until none has come for <paramref name="quiet"/> (answers from background work
        /// come back meanwhile); gives false if the app was still busy at <paramref name="timeout"/>.
        /// </summary>
        public bool Settle(TimeSpan quiet, TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            RunQueue();
            while (HeadlessPlatform.WaitForWork(quiet))
            {
                if (DateTime.UtcNow > deadline)
                {
                    return false;
                }
                RunQueue();
            }
            return true;
        }

        /// <summary>Runs queued work until the queue is empty; gives whether anything ran.</summary>
        public bool RunQueue()
        {
            bool ran = false;
            while (true)
            {
                try
                {
                    ran |= HeadlessPlatform.RunUntilIdle() > 0;
                }
                catch (Exception ex)
                {
                    ran = true;
                    Report(ex);
                    continue;
                }
                if (!EnablePlatform())
                {
                    return ran;
                }
                ran = true;
            }
        }

        /// <summary>The screen, the top dialog and the URIs the app opened since the last call.</summary>
        public string Render(Screen screen)
        {
            var text = new StringBuilder(screen.Render());
            Dialog dialog = TopDialog;
            if (dialog != null)
            {
                text.AppendLine("-- " + dialog.Header + " --");
                if (!string.IsNullOrEmpty(dialog.Message))
                {
                    text.AppendLine(dialog.Message);
                }
                foreach (string button in dialog.Buttons)
                {
                    text.AppendLine("[answer] " + button);
                }
            }
            IReadOnlyList<Uri> opened = HeadlessPlatform.OpenedUris;
            foreach (Uri uri in opened.Skip(_openedUriCount))
            {
                text.AppendLine("[opened] " + uri);
            }
            _openedUriCount = opened.Count;
            if (Xamarin.Essentials.Launcher.LastOpenedUri != null && Xamarin.Essentials.Launcher.LastOpenedUri != _launcherUri)
            {
                _launcherUri = Xamarin.Essentials.Launcher.LastOpenedUri;
                text.AppendLine("[opened] " + _launcherUri);
            }
            return text.ToString();
        }

        /// <summary>An exception the app let out on its main thread; on a phone the app would stop here.</summary>
        public static void Report(Exception ex)
        {
            Console.WriteLine("! the app failed: " + ex.GetType().Name + ": " + ex.Message);
            Console.Error.WriteLine(ex);
        }

        private void Call(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Report(ex);
            }
        }

        /// <summary>Marks every page the app holds on screen (stacks, modal pages, popups) platform-enabled; gives whether any was new.</summary>
        private static bool EnablePlatform()
        {
            Page main = Application.Current?.MainPage;
            if (main == null)
            {
                return false;
            }
            var pages = new List<Page>();
            Collect(main, pages);
            foreach (Page modal in main.Navigation.ModalStack)
            {
                Collect(modal, pages);
            }
            pages.AddRange(PopupNavigation.Instance.PopupStack);
            bool changed = false;
            foreach (Page page in pages.Where(p => !p.IsPlatformEnabled))
            {
                page.IsPlatformEnabled = true;
                changed = true;
            }
            return changed;
        }

        private static void Collect(Page page, List<Page> pages)
        {
            if (page == null || pages.Contains(page))
            {
                return;
            }
            pages.Add(page);
            IEnumerable<Page> inner = page switch
            {
                NavigationPage navigation => navigation.Navigation.NavigationStack,
                FlyoutPage flyout => new[] { flyout.Flyout, flyout.Detail },
                MultiPage<Page> multi => multi.Children,
                _ => Enumerable.Empty<Page>(),
            };
            foreach (Page child in inner.ToList())
            {
                Collect(child, pages);
            }
        }

        private void OnAlert(Page page, AlertArguments args)
        {
            var dialog = new Dialog { Header = "alert" + (string.IsNullOrEmpty(args.Title) ? "" : ": " + args.Title), Message = args.Message };
            if (args.Accept != null)
            {
                dialog.Buttons.Add(args.Accept);
            }
            dialog.Buttons.Add(args.Cancel);
            dialog.Answer = index => args.SetResult(args.Accept != null && index == 0);
            _dialogs.Add(dialog);
        }

        private void OnActionSheet(Page page, ActionSheetArguments args)
        {
            var dialog = new Dialog { Header = "action sheet" + (string.IsNullOrEmpty(args.Title) ? "" : ": " + args.Title) };
            dialog.Buttons.AddRange((args.Buttons ?? Enumerable.Empty<string>()).Where(b => b != null));
            if (args.Destruction != null)
            {
                dialog.Buttons.Add(args.Destruction);
            }
            if (args.Cancel != null)
            {
                dialog.Buttons.Add(args.Cancel);
            }
            dialog.Answer = index => args.SetResult(index < 0 ? null : dialog.Buttons[index]);
            _dialogs.Add(dialog);
        }
    }
}
