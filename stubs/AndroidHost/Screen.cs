// Part of the phone stand-in (stubs/AndroidHost): what the phone's screen shows, read from the Forms element tree as text.
// Nothing is measured or drawn: every visible element is listed in tree order, with what a finger or keyboard can do to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace AndroidHost
{
    /// <summary>One line of the screen and what can be done with the element behind it.</summary>
    internal sealed class ScreenItem
    {
        public string Line { get; set; }

        public int Indent { get; set; }

        /// <summary>The texts a command can name the item by: its text, placeholder, label beside it, automation id.</summary>
        public List<string> Names { get; } = new List<string>();

        public Element Element { get; set; }

        /// <summary>What a tap does; null when the item takes no tap.</summary>
        public Action Tap { get; set; }
    }

    /// <summary>The screen as it is now: the page, or the top popup above it, and any alert or action sheet on top.</summary>
    internal sealed class Screen
    {
        private string _labelJustBefore;

        public List<ScreenItem> PageItems { get; } = new List<ScreenItem>();

        public List<ScreenItem> PopupItems { get; } = new List<ScreenItem>();

        public PopupPage Popup { get; private set; }

        public Page CurrentPage { get; private set; }

        /// <summary>The items a finger reaches: the popup's while one is shown, else the page's.</summary>
        public List<ScreenItem> Reachable => Popup != null ? PopupItems : PageItems;

        /// <summary>The pages shown, from the top modal page (else the main page) down through each container's current page.</summary>
        public static List<Page> ShownPages(Application app)
        {
            var shown = new List<Page>();
            Page page = app?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? app?.MainPage;
            while (page != null)
            {
                shown.Add(page);
                page = page switch
                {
                    FlyoutPage flyout => flyout.IsPresented ? flyout.Flyout : flyout.Detail,
                    IPageContainer<Page> container => container.CurrentPage,
                    _ => null,
                };
            }
            return shown;
        }

        public static Screen Read(Application app)
        {
            var screen = new Screen();
            List<Page> shown = ShownPages(app);
            screen.CurrentPage = shown.LastOrDefault();
            if (screen.CurrentPage != null)
            {
                foreach (ToolbarItem item in shown.SelectMany(p => p.ToolbarItems))
                {
                    string name = !string.IsNullOrEmpty(item.Text) ? item.Text : ImageName(item.IconImageSource) ?? item.AutomationId;
                    ScreenItem toolbar = screen.Add(screen.PageItems, 0, "[toolbar] " + name + Disabled(item.IsEnabled), item, name, item.AutomationId);
                    toolbar.Tap = item.IsEnabled ? () => ((IMenuItemController)item).Activate() : null;
                }
                View titleView = NavigationPage.GetTitleView(screen.CurrentPage);
                if (titleView != null)
                {
                    screen.Walk(screen.PageItems, titleView, 0);
                }
                screen.Walk(screen.PageItems, screen.CurrentPage, 0);
            }
            screen.Popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (screen.Popup != null)
            {
                screen._labelJustBefore = null;
                screen.Walk(screen.PopupItems, screen.Popup, 1);
                screen.Add(screen.PopupItems, 1, null, screen.Popup, "outside").Tap = screen.Popup.SendBackgroundClick;
            }
            return screen;
        }

        public string Render()
        {
            var text = new StringBuilder();
            Page page = CurrentPage;
            string title = page == null ? "(no page)" : (string.IsNullOrEmpty(page.Title) ? "" : page.Title + " ") + "(" + page.GetType().Name + ")";
            text.AppendLine("== " + title + " ==");
            AppendItems(text, PageItems);
            if (Popup != null)
            {
                text.AppendLine("-- popup (" + Popup.GetType().Name + ") --");
                AppendItems(text, PopupItems);
            }
            return text.ToString();
        }

        private static void AppendItems(StringBuilder text, List<ScreenItem> items)
        {
            foreach (ScreenItem item in items.Where(i => i.Line != null))
            {
                text.Append(' ', item.Indent * 2).AppendLine(item.Line);
            }
        }

        private ScreenItem Add(List<ScreenItem> items, int indent, string line, Element element, params string[] names)
        {
            var item = new ScreenItem { Line = line, Indent = indent, Element = element };
            item.Names.AddRange(names.Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim()));
            items.Add(item);
            return item;
        }

        private void Walk(List<ScreenItem> items, Element element, int indent, Action rowTap = null)
        {
            // Only IsVisible hides an element. An element with zero opacity, or scrolled out of
            // view, is still listed.
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            string id = element.AutomationId;
            int count = items.Count;
            WalkElement(items, element, indent, rowTap, id);
            if (items.Count > count)
            {
                _labelJustBefore = items[items.Count - 1].Element is Label label ? LabelText(label) : null;
            }
        }

        private void WalkElement(List<ScreenItem> items, Element element, int indent, Action rowTap, string id)
        {
            switch (element)
            {
                case Label label:
                    string text = LabelText(label);
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        ScreenItem item = Add(items, indent, "[label] " + text, label, text, id);
                        item.Tap = FindTap(label) ?? rowTap;
                        foreach (Span span in label.FormattedText?.Spans.Where(s => HasTap(s.GestureRecognizers)) ?? Enumerable.Empty<Span>())
                        {
                            Add(items, indent, null, label, span.Text).Tap = () => SendTaps(span.GestureRecognizers, label);
                        }
                    }
                    return;
                case Button button:
                    string buttonName = !string.IsNullOrEmpty(button.Text) ? button.Text : id ?? button.ClassId ?? ImageName(button.ImageSource);
                    Add(items, indent, "[button] " + buttonName + Disabled(button.IsEnabled), button, buttonName, id, ImageName(button.ImageSource))
                        .Tap = button.IsEnabled ? ((IButtonController)button).SendClicked : null;
                    return;
                case ImageButton imageButton:
                    string imageButtonName = id ?? imageButton.ClassId ?? ImageName(imageButton.Source);
                    Add(items, indent, "[button] " + imageButtonName + Disabled(imageButton.IsEnabled), imageButton, imageButtonName, ImageName(imageButton.Source))
                        .Tap = imageButton.IsEnabled ? ((IButtonController)imageButton).SendClicked : null;
                    return;
                case RadioButton radio:
                    string radioText = radio.Content?.ToString();
                    Add(items, indent, "[radio] (" + (radio.IsChecked ? "x" : " ") + ") " + radioText + Disabled(radio.IsEnabled), radio, radioText, id)
                        .Tap = radio.IsEnabled ? () => radio.IsChecked = true : null;
                    return;
                case InputView input:
                    AddInput(items, input, indent);
                    return;
                case Picker picker:
                    string pickerName = Caption(picker, picker.Title);
                    string choices = picker.Items.Count <= 12 ? " (choices: " + string.Join(" | ", picker.Items) + ")" : " (" + picker.Items.Count + " choices)";
                    string selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "";
                    Add(items, indent, "[picker] " + pickerName + " = \"" + selected + "\"" + choices + Disabled(picker.IsEnabled), picker, picker.Title, pickerName, id);
                    return;
                case DatePicker date:
                    string dateName = Caption(date, null);
                    Add(items, indent, "[date] " + dateName + " = " + date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "d" : date.Format) + Disabled(date.IsEnabled), date, dateName, id);
                    return;
                case TimePicker time:
                    string timeName = Caption(time, null);
                    Add(items, indent, "[time] " + timeName + " = " + time.Time + Disabled(time.IsEnabled), time, timeName, id);
                    return;
                case Switch toggle:
                    string switchName = Caption(toggle, null);
                    Add(items, indent, "[switch] " + switchName + ": " + (toggle.IsToggled ? "on" : "off") + Disabled(toggle.IsEnabled), toggle, switchName, id);
                    return;
                case CheckBox check:
                    string checkName = Caption(check, null);
                    Add(items, indent, "[checkbox] " + checkName + ": " + (check.IsChecked ? "checked" : "unchecked") + Disabled(check.IsEnabled), check, checkName, id);
                    return;
                // Only an image that takes a tap is listed. The phone would show every image.
                case Image image:
                    Action imageTap = FindTap(image) ?? rowTap;
                    if (imageTap != null)
                    {
                        string imageName = id ?? ImageName(image.Source);
                        Add(items, indent, "[image] " + imageName, image, imageName, ImageName(image.Source)).Tap = imageTap;
                    }
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                    {
                        Add(items, indent, "[busy]", busy);
                    }
                    return;
                case WebView web:
                    // The page itself is not loaded: the line shows only its address, or its HTML
                    // as plain text.
                    string source = web.Source is UrlWebViewSource url ? url.Url : web.Source is HtmlWebViewSource html ? Flatten(StripHtml(html.Html)) : null;
                    Add(items, indent, "[web] " + source, web);
                    return;
                case Xamarin.Forms.Maps.Map map:
                    // No map is drawn: the line shows only the number of pins, with one line per
                    // pin label below it.
                    Add(items, indent, "[map] " + map.Pins.Count + " pins", map);
                    foreach (Xamarin.Forms.Maps.Pin pin in map.Pins)
                    {
                        Add(items, indent + 1, "[pin] " + pin.Label, pin, pin.Label);
                    }
                    return;
                case ListView list:
                    WalkList(items, list, indent);
                    return;
            }
            foreach (Element child in ((IElementController)element).LogicalChildren.ToList())
            {
                Walk(items, child, indent, rowTap);
            }
        }

        /// <summary>Each row is made from the list's template with its item as binding context, as the list's adapter does.</summary>
        private void WalkList(List<ScreenItem> items, ListView list, int indent)
        {
            if (list.Header is View header)
            {
                Walk(items, header, indent);
            }
            else if (list.Header != null)
            {
                Add(items, indent, "[label] " + list.Header, list, list.Header.ToString());
            }
            ITemplatedItemsList<Cell> rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsRefreshing)
            {
                Add(items, indent, "[busy]", list);
            }
            if (!list.IsGroupingEnabled)
            {
                // Every row is made and listed, including rows that an Android list would only
                // create when they are scrolled into view.
                Add(items, indent, "[list] " + rows.Count + " items", list);
                for (int i = 0; i < rows.Count; i++)
                {
                    int index = i;
                    Cell cell = rows[i];
                    WalkCell(items, list, cell, "item " + (i + 1), indent + 1, () => list.NotifyRowTapped(index, cell));
                }
            }
            else
            {
                int total = 0;
                for (int g = 0; g < rows.Count; g++)
                {
                    ITemplatedItemsList<Cell> group = rows.GetGroup(g);
                    Add(items, indent, "[group] " + (group.Name ?? (group.HeaderContent as TextCell)?.Text), list);
                    for (int i = 0; i < group.Count; i++)
                    {
                        int groupIndex = g;
                        int index = i;
                        Cell cell = group[i];
                        WalkCell(items, list, cell, "item " + (++total), indent + 1, () => list.NotifyRowTapped(groupIndex, index, cell));
                    }
                }
            }
            if (list.Footer is View footer)
            {
                Walk(items, footer, indent);
            }
        }

        private void WalkCell(List<ScreenItem> items, ListView list, Cell cell, string name, int indent, Action rowTap)
        {
            Action tap = list.IsEnabled && cell.IsEnabled ? rowTap : null;
            switch (cell)
            {
                case TextCell text:
                    string line = string.Join(" | ", new[] { text.Text, text.Detail }.Where(t => !string.IsNullOrEmpty(t)));
                    Add(items, indent, "[" + name + "] " + line, cell, name, text.Text, text.Detail).Tap = tap;
                    break;
                case SwitchCell switchCell:
                    Add(items, indent, "[" + name + "] [switch] " + switchCell.Text + ": " + (switchCell.On ? "on" : "off"), cell, name, switchCell.Text).Tap = tap;
                    break;
                case ViewCell viewCell:
                    Add(items, indent, "[" + name + "]", cell, name).Tap = tap;
                    if (viewCell.View != null)
                    {
                        Walk(items, viewCell.View, indent + 1, tap);
                    }
                    break;
                default:
                    Add(items, indent, "[" + name + "] (" + cell.GetType().Name + ")", cell, name).Tap = tap;
                    break;
            }
        }

        private void AddInput(List<ScreenItem> items, InputView input, int indent)
        {
            string placeholder = input is Entry entryBox ? entryBox.Placeholder : input is SearchBar searchBox ? searchBox.Placeholder : (input as Editor)?.Placeholder;
            string name = Caption(input, placeholder);
            string kind = input is SearchBar ? "search" : input is Editor ? "editor" : "entry";
            string value = input is Entry entry && entry.IsPassword ? new string('*', input.Text?.Length ?? 0) : input.Text ?? "";
            string note = string.IsNullOrEmpty(input.Text) && name == placeholder && !string.IsNullOrEmpty(placeholder) ? " (placeholder)" : "";
            string state = input.IsReadOnly ? " (read-only)" : Disabled(input.IsEnabled);
            Add(items, indent, "[" + kind + "] " + name + " = \"" + Flatten(value) + "\"" + note + state, input, placeholder, name, input.AutomationId);
        }

        /// <summary>
        /// An input's name: its own text if any, else a label next to it in its layout (looking out through the
        /// frames that wrap it), else the label listed just before it, else its automation id.
        /// </summary>
        private string Caption(View view, string own)
        {
            if (!string.IsNullOrWhiteSpace(own))
            {
                return own;
            }
            for (View current = view; current != null; current = current.Parent as View)
            {
                if (current.Parent is Layout<View> layout && layout.Children.Count > 1)
                {
                    int index = layout.Children.IndexOf(current);
                    Label beside = new[] { index - 1, index + 1 }.Where(i => i >= 0 && i < layout.Children.Count)
                        .Select(i => layout.Children[i]).OfType<Label>().FirstOrDefault(l => l.IsVisible && !string.IsNullOrWhiteSpace(LabelText(l)));
                    return beside != null ? LabelText(beside) : _labelJustBefore ?? view.AutomationId ?? "?";
                }
            }
            return _labelJustBefore ?? view.AutomationId ?? "?";
        }

        /// <summary>A tap on a view goes to the nearest tap gesture recognizer on it or a layout around it.</summary>
        private static Action FindTap(View view)
        {
            for (Element element = view; element is View current; element = element.Parent)
            {
                if (HasTap(current.GestureRecognizers))
                {
                    return current.IsEnabled ? () => SendTaps(current.GestureRecognizers, current) : null;
                }
            }
            return null;
        }

        private static bool HasTap(IList<IGestureRecognizer> recognizers) => recognizers.OfType<TapGestureRecognizer>().Any(t => t.NumberOfTapsRequired <= 1);

        private static void SendTaps(IList<IGestureRecognizer> recognizers, View view)
        {
            foreach (TapGestureRecognizer tap in recognizers.OfType<TapGestureRecognizer>().Where(t => t.NumberOfTapsRequired <= 1).ToList())
            {
                tap.SendTapped(view);
            }
        }

        private static string LabelText(Label label)
        {
            string text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
            return Flatten(label.TextType == TextType.Html ? StripHtml(text) : text);
        }

        private static string StripHtml(string html) => html == null ? null : WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<br\\s*/?>|</p>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", ""));

        private static string Flatten(string text) => text == null ? null : Regex.Replace(text.Trim(), "\\s*\\n\\s*", " / ");

        private static string Disabled(bool enabled) => enabled ? "" : " (disabled)";

        private static string ImageName(ImageSource source)
        {
            return source switch
            {
                FileImageSource file => file.File,
                UriImageSource uri => uri.Uri?.ToString(),
                FontImageSource font => font.Glyph,
                null => null,
                _ => source.GetType().Name,
            };
        }
    }
}
