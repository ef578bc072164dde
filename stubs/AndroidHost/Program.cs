// Stand-in for the phone (stubs/AndroidHost): Android can't run here, so this program does what it does for the app.
// It starts the launcher activity (an optional shortcut or app-link URI becomes its intent), shows the screen as text
// and reads commands from standard input, one a line, printing the screen after each.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Content;
using Plugin.Media;
using Xamarin.Forms;
using ZXing.Mobile;

namespace AndroidHost
{
    public static class Program
    {
        private const string Usage = "usage: AndroidHost [--server URL] [--culture NAME] [--location LAT,LNG] [--scan TEXT] [shortcut-or-app-link-uri]";
        private const string Commands = "commands: tap <text> | type <name> = <text> | toggle <name> | pick <name> = <item> | answer <button> | tap outside (a popup) | back | show"
            + " | scan <text> | photo <file> | location <lat> <lng> | culture <name> | open <uri> | alarm | quit";

        /// <summary>
        /// The app is idle once its main thread got no work for this long: longer than the pauses the app makes
        /// itself (up to two seconds, e.g. the login's one-second pause), so a command's screen is the one it ends on.
        /// </summary>
        private static readonly TimeSpan _quiet = TimeSpan.FromSeconds(2.5);
        private static readonly TimeSpan _timeout = TimeSpan.FromSeconds(30);

        private static Phone _phone;
        private static Type _activityType;
        private static string _lastShown;

        public static int Main(string[] args)
        {
            string uri = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--server":
                        Environment.SetEnvironmentVariable("VELRETIX_SERVER_URL", value);
                        i++;
                        break;
                    case "--culture":
                        SetCulture(value);
                        i++;
                        break;
                    case "--location":
                        if (!SetLocation(value?.Split(',')))
                        {
                            Console.Error.WriteLine(Usage);
                            return 2;
                        }
                        i++;
                        break;
                    case "--scan":
                        // The next scan gives this text at once, without the camera that a ZXing
                        // scanner on a phone would read the code from.
                        ScannerStandIn.NextScan = value;
                        i++;
                        break;
                    default:
                        if (args[i].StartsWith("-", StringComparison.Ordinal) || uri != null)
                        {
                            Console.Error.WriteLine(Usage);
                            return 2;
                        }
                        uri = args[i];
                        break;
                }
            }
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("VELRETIX_DATA_DIR")))
            {
                Environment.SetEnvironmentVariable("VELRETIX_DATA_DIR", Path.GetFullPath(".phone-data"));
            }
            UseAppFolders(Environment.GetEnvironmentVariable("VELRETIX_DATA_DIR"));

            _activityType = Phone.FindLauncherActivity();
            if (_activityType == null)
            {
                Console.Error.WriteLine("No launcher activity (an Activity marked MainLauncher) was found beside the host.");
                return 1;
            }
            Intent intent = null;
            if (uri != null && (intent = Phone.IntentFor(_activityType, uri)) == null)
            {
                Console.Error.WriteLine("No intent filter of " + _activityType.Name + " takes " + uri + ".");
                return 2;
            }

            _phone = new Phone();
            _phone.Start(_activityType, intent);
            Show(_phone.Settle(_quiet, _timeout));

            BlockingCollection<string> input = ReadInput();
            while (!_phone.Closed)
            {
                string line = WaitForCommand(input);
                if (line == null)
                {
                    break;
                }
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (Console.IsInputRedirected)
                {
                    Console.WriteLine("> " + line);
                }
                if (!Execute(line))
                {
                    break;
                }
            }
            _phone.Close();
            _phone.Settle(TimeSpan.FromMilliseconds(300), TimeSpan.FromSeconds(5));
            Console.WriteLine("(the app closed)");
            return 0;
        }

        /// <summary>Lines of standard input, read on their own thread; the collection completes at the end of input.</summary>
        private static BlockingCollection<string> ReadInput()
        {
            var input = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    input.Add(line);
                }
                input.CompleteAdding();
            })
            {
                IsBackground = true,
            };
            reader.Start();
            return input;
        }

        /// <summary>
        /// Keeps the main thread running while no command has come; a screen that changed meanwhile (an answer that
        /// came late) is shown again once the app is quiet. Gives null at the end of input.
        /// </summary>
        private static string WaitForCommand(BlockingCollection<string> input)
        {
            DateTime lastWork = DateTime.MinValue;
            while (true)
            {
                if (input.TryTake(out string line, 20))
                {
                    return line;
                }
                if (input.IsCompleted)
                {
                    return null;
                }
                if (_phone.RunQueue())
                {
                    lastWork = DateTime.UtcNow;
                }
                else if (lastWork != DateTime.MinValue && DateTime.UtcNow - lastWork > _quiet)
                {
                    lastWork = DateTime.MinValue;
                    Show(true, onlyIfChanged: true);
                }
            }
        }

        private static bool Execute(string line)
        {
            Match command = Regex.Match(line, "^(\\S+)\\s*(.*)$");
            string verb = command.Groups[1].Value.ToLowerInvariant();
            string rest = command.Groups[2].Value.Trim();
            string[] pair = rest.Split('=', 2);
            string name = pair[0].Trim();
            string value = pair.Length > 1 ? pair[1].Trim() : null;
            Screen screen = Screen.Read(Xamarin.Forms.Application.Current);
            string problem = null;
            try
            {
                switch (verb)
                {
                    case "tap":
                    case "answer":
                        problem = rest.Length == 0 ? verb + " <text>" : Tap(screen, rest, verb == "answer");
                        break;
                    case "type":
                        problem = value == null ? "type <name> = <text>" : TypeText(screen, name, value);
                        break;
                    case "toggle":
                        problem = Toggle(screen, rest);
                        break;
                    case "pick":
                        problem = value == null ? "pick <name> = <item>" : Pick(screen, name, value);
                        break;
                    case "back":
                        _phone.Back();
                        break;
                    case "show":
                        break;
                    case "scan":
                        ScannerStandIn.NextScan = rest;
                        Console.WriteLine("(the next scan reads \"" + rest + "\")");
                        break;
                    case "photo":
                        // The next photo the app takes is this file, where Plugin.Media on a phone
                        // would take a picture with the camera; with no file given, the photo is
                        // none.
                        CameraStandIn.NextPhoto = rest.Length == 0 ? null : Path.GetFullPath(rest);
                        Console.WriteLine("(the next photo is " + (CameraStandIn.NextPhoto ?? "none") + ")");
                        break;
                    // The position is whatever this command sets, not one that comes from the
                    // phone's location services.
                    case "location":
                        problem = SetLocation(rest.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)) ? null : "location <lat> <lng>";
                        break;
                    case "culture":
                        SetCulture(rest);
                        break;
                    case "open":
                        Intent intent = Phone.IntentFor(_activityType, rest);
                        if (intent == null)
                        {
                            problem = "no intent filter of " + _activityType.Name + " takes " + rest;
                        }
                        else
                        {
                            _phone.Deliver(intent);
                        }
                        break;
                    // An alarm goes off only when this command is given, whatever time it was set
                    // for, whereas the Android AlarmManager fires it when that time comes.
                    case "alarm":
                        problem = GoOffAlarm();
                        break;
                    case "quit":
                    case "exit":
                        return false;
                    default:
                        problem = Commands;
                        break;
                }
            }
            catch (Exception ex)
            {
                Phone.Report(ex);
            }
            if (problem != null)
            {
                Console.WriteLine("? " + problem);
            }
            if (!_phone.Closed)
            {
                Show(_phone.Settle(_quiet, _timeout));
            }
            return true;
        }

        private static void Show(bool quiet, bool onlyIfChanged = false)
        {
            string shown = _phone.Render(Screen.Read(Xamarin.Forms.Application.Current));
            if (onlyIfChanged && shown == _lastShown)
            {
                return;
            }
            _lastShown = shown;
            Console.Write(shown);
            if (!quiet)
            {
                Console.WriteLine("(the app is still busy)");
            }
        }

        /// <summary>The earliest alarm the app set goes off now (its receiver gets its intent); then the alarms set are listed.</summary>
        private static string GoOffAlarm()
        {
            var alarms = (Android.App.AlarmManager)Android.App.Application.Context.GetSystemService(Context.AlarmService);
            Android.App.PendingIntent operation = alarms.GoOffNext();
            if (operation == null)
            {
                return "no alarm is set";
            }
            Console.WriteLine("(the alarm of " + operation.Intent.Action + " went off)");
            Console.WriteLine("(alarms set: " + string.Join(", ", alarms.Alarms.Select(a => a.Value.Intent.Action + " at "
                + DateTimeOffset.FromUnixTimeMilliseconds(a.Key).ToLocalTime().ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture))) + ")");
            return null;
        }

        /// <summary>A tap answers the dialog on top if there is one; else it reaches the top popup, else the page.</summary>
        private static string Tap(Screen screen, string text, bool answerOnly)
        {
            Dialog dialog = _phone.TopDialog;
            if (dialog != null)
            {
                int index = dialog.Buttons.FindIndex(b => Same(b, text));
                if (index < 0)
                {
                    return "the dialog has no button \"" + text + "\"";
                }
                _phone.Answer(dialog, index);
                return null;
            }
            if (answerOnly)
            {
                return "no alert or action sheet is shown";
            }
            ScreenItem item = Find(screen, text, i => i.Tap != null) ?? Find(screen, text, i => true);
            if (item == null)
            {
                return "nothing on the screen reads \"" + text + "\"";
            }
            if (item.Tap == null)
            {
                return "\"" + text + "\" takes no tap";
            }
            item.Tap();
            return null;
        }

        /// <summary>Typing replaces the text one character at a time, as a keyboard does, then presses the keyboard's action key.</summary>
        private static string TypeText(Screen screen, string name, string text)
        {
            if (_phone.TopDialog != null)
            {
                return "answer the dialog first";
            }
            var input = Find(screen, name, i => i.Element is InputView)?.Element as InputView;
            if (input == null)
            {
                return "no entry is named \"" + name + "\"";
            }
            if (!input.IsEnabled || input.IsReadOnly)
            {
                return "\"" + name + "\" takes no typing";
            }
            var controller = (IElementController)input;
            controller.SetValueFromRenderer(InputView.TextProperty, "");
            foreach (char c in text)
            {
                if (input.MaxLength >= 0 && (input.Text?.Length ?? 0) >= input.MaxLength)
                {
                    break;
                }
                controller.SetValueFromRenderer(InputView.TextProperty, (input.Text ?? "") + c);
            }
            if (input is Entry entry)
            {
                entry.SendCompleted();
            }
            else if (input is SearchBar search)
            {
                search.OnSearchButtonPressed();
            }
            return null;
        }

        private static string Toggle(Screen screen, string name)
        {
            Element element = Find(screen, name, i => i.Element is Switch || i.Element is CheckBox || i.Element is SwitchCell)?.Element;
            switch (element)
            {
                case Switch toggle when toggle.IsEnabled:
                    ((IElementController)toggle).SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled);
                    return null;
                case CheckBox check when check.IsEnabled:
                    ((IElementController)check).SetValueFromRenderer(CheckBox.IsCheckedProperty, !check.IsChecked);
                    return null;
                case SwitchCell cell when cell.IsEnabled:
                    cell.On = !cell.On;
                    return null;
                case null:
                    return "no switch is named \"" + name + "\"";
                default:
                    return "\"" + name + "\" is disabled";
            }
        }

        private static string Pick(Screen screen, string name, string value)
        {
            Element element = Find(screen, name, i => i.Element is Picker || i.Element is DatePicker || i.Element is TimePicker)?.Element;
            if (element is VisualElement visual && !visual.IsEnabled)
            {
                return "\"" + name + "\" is disabled";
            }
            var controller = element as IElementController;
            switch (element)
            {
                case Picker picker:
                    int index = picker.Items.ToList().FindIndex(i => Same(i, value));
                    if (index < 0)
                    {
                        index = picker.Items.ToList().FindIndex(i => Normal(i).Contains(Normal(value)));
                    }
                    if (index < 0)
                    {
                        return "\"" + name + "\" has no choice \"" + value + "\"";
                    }
                    // No picker dialog opens: the choice is set at once, where Android shows a
                    // list to tap. The choice can also be named by a part of its text.
                    controller.SetValueFromRenderer(Picker.SelectedIndexProperty, index);
                    return null;
                case DatePicker date:
                    if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime day)
                        && !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                    {
                        return "not a date: " + value;
                    }
                    // No date picker dialog opens: the date is set directly, as a text in the
                    // current or the invariant culture.
                    controller.SetValueFromRenderer(DatePicker.DateProperty, day.Date);
                    return null;
                case TimePicker time:
                    if (!TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out TimeSpan clock))
                    {
                        return "not a time: " + value;
                    }
                    // No time picker dialog opens: the time is set directly from text such as
                    // "14:30".
                    controller.SetValueFromRenderer(TimePicker.TimeProperty, clock);
                    return null;
                default:
                    return "no picker is named \"" + name + "\"";
            }
        }

        /// <summary>
        /// The first reachable item named exactly so, else the first whose name starts with it, else contains it;
        /// "&lt;name&gt; #2" is the second such item, e.g. the entry of a list's second row.
        /// </summary>
        private static ScreenItem Find(Screen screen, string name, Func<ScreenItem, bool> accepts)
        {
            Match nth = Regex.Match(name, "^(.*\\S)\\s+#(\\d+)$");
            int skip = nth.Success ? int.Parse(nth.Groups[2].Value, CultureInfo.InvariantCulture) - 1 : 0;
            string wanted = Normal(nth.Success ? nth.Groups[1].Value : name);
            // An overlay that a screen reader reaches (a transparent button over a tile) is found before the tile it covers.
            var items = screen.Reachable.Where(accepts).OrderBy(i => i.Element is VisualElement v && AutomationProperties.GetIsInAccessibleTree(v) == false).ToList();
            return items.Where(i => i.Names.Any(n => Normal(n) == wanted)).Skip(skip).FirstOrDefault()
                ?? items.Where(i => i.Names.Any(n => Normal(n).StartsWith(wanted, StringComparison.Ordinal))).Skip(skip).FirstOrDefault()
                ?? items.Where(i => i.Names.Any(n => Normal(n).Contains(wanted))).Skip(skip).FirstOrDefault();
        }

        private static bool Same(string a, string b) => Normal(a) == Normal(b);

        private static string Normal(string text) => Regex.Replace(text ?? "", "\\s+", " ").Trim().ToLowerInvariant();

        private static bool SetLocation(string[] parts)
        {
            if (parts?.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude))
            {
                Phone.SetLocation(latitude, longitude);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The app's private folders are in the phone's data folder, as on Android: its home, so that the documents
        /// folder (where the app keeps its database) and the local data folder are there.
        /// </summary>
        private static void UseAppFolders(string dataDir)
        {
            Environment.SetEnvironmentVariable("HOME", Path.GetFullPath(dataDir));
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify));
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify));
        }

        /// <summary>The phone's language: the culture of every thread from now on.</summary>
        private static void SetCulture(string name)
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(name);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
        }
    }
}
