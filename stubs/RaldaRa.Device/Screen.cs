// Stand-in for the phone's screen and touch: the page on screen as text (each visible view with its x:Name, or its
// kind and number when it has none, and its text or value; the alerts and fingerprint prompts with their buttons;
// map pins), and the typed commands a user's fingers give.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Maps;

namespace RaldaRa.Device
{
    public partial class Phone
    {
        // Views further off than this (a drawer slid aside) are out of sight.
        const double ScreenWidth = 320, ScreenHeight = 568;
        /// <summary>
        /// Only this many items of a list are printed and can be tapped or selected, whatever the
        /// list's real height and scroll position. The rest show only as a count.
        /// </summary>
        const int ListItemsShown = 40;

        // What the screen showed last: each thing a finger can reach, with its name and text.
        class Target
        {
            public Element Element;
            public string Name, Text;
            public object Item;      // a list's item (Element is then the list)
        }

        List<Target> targets = new List<Target>();

        /// <summary>The page on screen as text: its type, each visible view (x:Name, text or value), alerts.</summary>
        public string Screen
        {
            get
            {
                var sb = new StringBuilder();
                targets = new List<Target>();
                var page = Page;
                if (page == null)
                    sb.AppendLine("== (no page) ==");
                else
                {
                    sb.AppendLine("== " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\"") + " ==");
                    foreach (var item in page.ToolbarItems)
                        Line(sb, item, "ToolbarItem", item.Text, "[" + item.Text + "]");
                    Render(page, sb);
                }
                lock (alerts)
                    foreach (var a in alerts)
                    {
                        if (a is AlertArguments alert)
                            sb.AppendLine("!! ALERT " + Join(alert.Title, alert.Message) + " " + Buttons(alert.Cancel, alert.Accept));
                        else if (a is ActionSheetArguments sheet)
                            sb.AppendLine("!! ACTION SHEET " + sheet.Title + " " + Buttons(sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).ToArray()));
                        else if (a is FingerprintPrompt prompt)
                            sb.AppendLine("!! FINGERPRINT " + Join(prompt.Request.Title, prompt.Request.Reason, "Touch the fingerprint sensor") + " " + Buttons("Cancel"));
                    }
                lock (notices)
                    foreach (var n in notices)
                        sb.AppendLine(">> " + n);
                return sb.ToString();
            }
        }

        static string Join(params string[] parts) => string.Join(": ", parts.Where(p => !string.IsNullOrEmpty(p)));

        static string Buttons(params string[] buttons) => string.Concat(buttons.Where(b => b != null).Select(b => "[" + b + "]"));

        // A view without an x:Name is named by its kind and number among those on screen (ImageButton#2).
        void Line(StringBuilder sb, Element element, string kind, string text, string shown)
        {
            var name = element.StyleId ?? kind + "#" + (targets.Count(t => t.Name?.StartsWith(kind + "#") == true) + 1);
            targets.Add(new Target { Element = element, Name = name, Text = text });
            sb.AppendLine((element.StyleId == null ? name : kind + " " + name) + (shown == null ? "" : ": " + shown));
        }

        /// <summary>
        /// Only visibility, opacity and translation are checked. A view that a real screen would
        /// not show, because it is laid out beyond the edges or covered by another view, still
        /// counts as in sight here.
        /// </summary>
        static bool OutOfSight(VisualElement v) =>
            !v.IsVisible || v.Opacity <= 0 || Math.Abs(v.TranslationX) >= ScreenWidth || Math.Abs(v.TranslationY) >= ScreenHeight;

        void Render(Element element, StringBuilder sb)
        {
            if (element is VisualElement visual && OutOfSight(visual) && !visual.IsFocused)
                return;
            switch (element)
            {
                case Page page when page is IPageContainer<Page>:
                    return;     // its current page is rendered on its own
                case Label label:
                    var text = label.FormattedText?.ToString() ?? label.Text;
                    // Tags are dropped and the rest kept as written, so character entities such as
                    // &amp; stay undecoded, unlike on a label that renders the HTML.
                    if (label.TextType == TextType.Html && text != null)
                        text = Regex.Replace(text, "<[^>]*>", "");
                    if (!string.IsNullOrWhiteSpace(text) || label.StyleId != null)
                        Line(sb, label, "Label", text, text);
                    return;
                case Entry entry:
                    Line(sb, entry, "Entry", entry.Text, Field(entry.Text, entry.Placeholder, entry.IsPassword));
                    return;
                case Editor editor:
                    Line(sb, editor, "Editor", editor.Text, Field(editor.Text, editor.Placeholder, false));
                    return;
                case SearchBar search:
                    Line(sb, search, "SearchBar", search.Text, Field(search.Text, search.Placeholder, false));
                    return;
                case Button button:
                    Line(sb, button, "Button", button.Text, "[" + button.Text + "]" + (button.IsEnabled ? "" : " (disabled)"));
                    return;
                case Switch toggle:
                    Line(sb, toggle, "Switch", null, toggle.IsToggled ? "on" : "off");
                    return;
                case CheckBox check:
                    Line(sb, check, "CheckBox", null, check.IsChecked ? "checked" : "not checked");
                    return;
                case Picker picker:
                    var choices = picker.Items;
                    var selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < choices.Count ? choices[picker.SelectedIndex] : picker.Title;
                    Line(sb, picker, "Picker", selected, selected + " " + (choices.Count <= 12
                        ? string.Concat(choices.Select((c, i) => "[" + i + ":" + c + "]"))
                        : "(" + choices.Count + " choices)"));
                    return;
                case DatePicker date:
                    Line(sb, date, "DatePicker", null, date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "d" : date.Format));
                    return;
                case TimePicker time:
                    Line(sb, time, "TimePicker", null, DateTime.Today.Add(time.Time).ToString(string.IsNullOrEmpty(time.Format) ? "t" : time.Format));
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                        Line(sb, busy, "ActivityIndicator", null, "busy");
                    return;
                case ImageButton imageButton:
                    Line(sb, imageButton, "ImageButton", Icon(imageButton.Source), Icon(imageButton.Source));
                    return;
                case Image image:
                    if (image.StyleId != null || image.GestureRecognizers.Count > 0)
                        Line(sb, image, "Image", Icon(image.Source), Icon(image.Source));
                    return;
                case ListView list:
                    RenderItems(sb, list, "ListView", list.ItemsSource, list.IsGroupingEnabled, list.ItemTemplate);
                    return;
                case ItemsView items when !(items is CarouselView):
                    RenderItems(sb, items, items.GetType().Name, items.ItemsSource, (items as GroupableItemsView)?.IsGrouped == true, items.ItemTemplate);
                    if (items.ItemsSource == null || !items.ItemsSource.Cast<object>().Any())
                    {
                        if (items.EmptyView is string empty)
                            sb.AppendLine("  " + empty);
                        else if (items.EmptyView is Element emptyView)
                            Render(emptyView, sb);
                    }
                    return;
                case Xamarin.Forms.Maps.Map map:
                    Line(sb, map, "Map", null, map.Pins.Count + " pins");
                    foreach (var pin in map.Pins)
                    {
                        targets.Add(new Target { Element = map, Text = pin.Label, Item = pin });
                        sb.AppendLine("  pin " + pin.Label);
                    }
                    return;
            }
            if (element is View view && view.GestureRecognizers.OfType<SwipeGestureRecognizer>().Any())
                Line(sb, view, view.GetType().Name, null, "(swipe)");
            else if (element is View tapped && tapped.StyleId != null && tapped.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                Line(sb, tapped, tapped.GetType().Name, null, "(tap)");
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                Render(child, sb);
        }

        // An image shows as its file's name (header_add_icon.png), the nearest a text screen comes to the picture.
        static string Icon(ImageSource source) => (source as FileImageSource)?.File;

        static string Field(string text, string placeholder, bool password) =>
            !string.IsNullOrEmpty(text) ? "\"" + (password ? new string('*', text.Length) : text) + "\"" : string.IsNullOrEmpty(placeholder) ? "\"\"" : "(" + placeholder + ")";

        void RenderItems(StringBuilder sb, Element list, string kind, IEnumerable source, bool grouped, DataTemplate template)
        {
            var items = Items(source, grouped).ToList();
            Line(sb, list, kind, null, items.Count + " items");
            for (var i = 0; i < items.Count && i < ListItemsShown; i++)
            {
                var text = ItemText(list, items[i], template);
                targets.Add(new Target { Element = list, Text = text, Item = items[i] });
                sb.AppendLine("  [" + i + "] " + text);
            }
            if (items.Count > ListItemsShown)
                sb.AppendLine("  ... " + (items.Count - ListItemsShown) + " more");
        }

        static IEnumerable<object> Items(IEnumerable source, bool grouped)
        {
            if (source == null)
                yield break;
            foreach (var item in source)
                if (grouped && item is IEnumerable group && !(item is string))
                    foreach (var inner in group)
                        yield return inner;
                else
                    yield return item;
        }

        // An item's text as its cell shows it: the template filled with the item.
        string ItemText(Element list, object item, DataTemplate template)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, list);
            if (template == null)
                return item?.ToString();
            var content = template.CreateContent();
            if (content is TextCell textCell)
            {
                textCell.BindingContext = item;
                return Join(textCell.Text, textCell.Detail);
            }
            var view = content is ViewCell cell ? cell.View : content as View;
            if (view == null)
                return item?.ToString();
            view.BindingContext = item;
            var texts = new List<string>();
            Texts(view, texts);
            return string.Join(" | ", texts);
        }

        static void Texts(Element element, List<string> texts)
        {
            if (element is VisualElement v && OutOfSight(v))
                return;
            var text = (element as Label)?.FormattedText?.ToString() ?? (element as Label)?.Text ?? (element as Button)?.Text
                ?? (element is CheckBox check ? (check.IsChecked ? "[x]" : "[ ]") : null);
            if (!string.IsNullOrWhiteSpace(text))
                texts.Add(text.Trim());
            foreach (var child in ((IElementController)element).LogicalChildren)
                Texts(child, texts);
        }

        // -- commands --

        void Run(string command)
        {
            var parts = command.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            var verb = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            var screen = Screen;    // what the user is looking at when the finger comes down
            switch (verb)
            {
                case "":
                    return;
                case "tap":
                    Tap(Find(rest, t => true));
                    return;
                case "type":
                    var typed = rest.Split(new[] { ' ' }, 2);
                    var field = (InputView)Find(typed[0], t => t.Element is InputView).Element;
                    // The whole text is set in one step, so TextChanged fires once with the final
                    // text. On a real keyboard the text changes a character at a time.
                    field.Text = typed.Length > 1 ? typed[1] : "";
                    return;
                case "pick":
                    var pick = NameAndIndex(rest);
                    var picker = (Picker)Find(pick.Item1, t => t.Element is Picker).Element;
                    if (pick.Item2 >= picker.Items.Count)
                        throw new ArgumentException(pick.Item1 + " has " + picker.Items.Count + " choices");
                    picker.SelectedIndex = pick.Item2;
                    return;
                case "select":
                    var select = NameAndIndex(rest);
                    var list = Find(select.Item1, t => t.Item == null && (t.Element is ListView || t.Element is ItemsView)).Element;
                    var items = targets.Where(t => t.Element == list && t.Item != null).ToList();
                    if (select.Item2 >= items.Count)
                        throw new ArgumentException(select.Item1 + " has " + items.Count + " items shown");
                    Select(items[select.Item2]);
                    return;
                case "date":
                case "time":
                    // Set as in the picker's dialog, which then closes.
                    var set = NameAndValue(rest);
                    var dialog = (VisualElement)Find(set.Item1, t => verb == "date" ? t.Element is DatePicker : t.Element is TimePicker).Element;
                    if (dialog is DatePicker date)
                        date.Date = DateTime.Parse(set.Item2, CultureInfo.InvariantCulture);
                    else
                        ((TimePicker)dialog).Time = TimeSpan.Parse(set.Item2, CultureInfo.InvariantCulture);
                    dialog.Unfocus();
                    return;
                case "swipe":
                    var swipe = NameAndValue(rest);
                    Swipe((View)Find(swipe.Item1, t => t.Element is View v && v.GestureRecognizers.OfType<SwipeGestureRecognizer>().Any()).Element, swipe.Item2);
                    return;
                case "back":
                    Back();
                    return;
                case "answer":
                    Answer(rest);
                    return;
                case "network":
                    Connectivity.SetNetworkAccess(rest.ToLowerInvariant() == "off" ? NetworkAccess.None : NetworkAccess.Internet);
                    return;
                case "quit":
                    application?.SendSleep();
                    return;
                default:
                    throw new ArgumentException("commands: tap NAME|TEXT, type NAME TEXT, pick NAME INDEX, select [NAME] INDEX, date [NAME] YYYY-MM-DD, time [NAME] HH:MM, swipe [NAME] left|right, back, answer TEXT, network off|on, quit");
            }
        }

        static Tuple<string, int> NameAndIndex(string rest)
        {
            var given = NameAndValue(rest);
            if (!int.TryParse(given.Item2, out var index))
                throw new ArgumentException("give a name and an index");
            return Tuple.Create(given.Item1, index);
        }

        // The last word of a command is its value; what comes before it, if anything, names the view.
        static Tuple<string, string> NameAndValue(string rest)
        {
            var i = rest.LastIndexOf(' ');
            return Tuple.Create(i < 0 ? "" : rest.Substring(0, i).Trim(), rest.Substring(i + 1));
        }

        // The view the user means: by x:Name, else by its text (one that answers a touch first), else the first
        // whose text begins so, else by its kind.
        Target Find(string what, Func<Target, bool> kind)
        {
            var candidates = targets.Where(kind).OrderBy(t => Answers(t) ? 0 : 1).ToList();
            var found = candidates.FirstOrDefault(t => t.Name == what)
                ?? candidates.FirstOrDefault(t => string.Equals(t.Text?.Trim(), what, StringComparison.OrdinalIgnoreCase))
                ?? candidates.FirstOrDefault(t => t.Text != null && t.Text.Trim().StartsWith(what, StringComparison.OrdinalIgnoreCase))
                ?? candidates.FirstOrDefault(t => t.Element.GetType().Name == what || what == "");
            return found ?? throw new ArgumentException("nothing on screen called \"" + what + "\"");
        }

        static bool Answers(Target t)
        {
            if (t.Item != null || !(t.Element is Label))
                return true;
            for (Element e = t.Element; e != null; e = e.Parent)
                if (e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                    return true;
            return false;
        }

        void Tap(Target target)
        {
            // A tap on a pin goes straight to its info window click. On a real map, tapping the
            // pin opens the window and a second tap on the window clicks it.
            if (target.Item is Pin pin)
            {
                pin.SendInfoWindowClick();
                return;
            }
            if (target.Item != null)
            {
                Select(target);
                return;
            }
            switch (target.Element)
            {
                case ToolbarItem toolbarItem:
                    ((IMenuItemController)toolbarItem).Activate();
                    return;
                case Button button:
                    if (button.IsEnabled)
                        button.SendClicked();
                    return;
                case ImageButton imageButton:
                    if (imageButton.IsEnabled)
                        imageButton.SendClicked();
                    return;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    return;
                case InputView input:
                    input.Focus();
                    return;
            }
            // A touch goes to the nearest view under the finger that listens for taps.
            for (var e = target.Element; e != null; e = e.Parent)
                if (e is View view)
                {
                    var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                    if (tap != null)
                    {
                        if (view.IsEnabled)
                            tap.SendTapped(view);
                        return;
                    }
                }
            throw new ArgumentException("nothing happens on a tap there");
        }

        void Select(Target target)
        {
            if (target.Element is ListView list)
            {
                var index = Items(list.ItemsSource, false).ToList().IndexOf(target.Item);
                if (list.IsGroupingEnabled)
                {
                    var groups = list.ItemsSource.Cast<IEnumerable>().Select(g => g.Cast<object>().ToList()).ToList();
                    var g = groups.FindIndex(x => x.Contains(target.Item));
                    list.NotifyRowTapped(g, groups[g].IndexOf(target.Item), null);
                }
                else
                    list.NotifyRowTapped(index, null);
            }
            else if (target.Element is SelectableItemsView selectable)
                selectable.SelectedItem = target.Item;
            else
                throw new ArgumentException("the list does not select");
        }

        // A finger drawn half the screen across the view, as the platform's gesture handler passes it on: each of
        // the view's swipe recognizers hears the move and, where it is its direction and past its threshold, swipes.
        static void Swipe(View view, string direction)
        {
            var left = direction.ToLowerInvariant() == "left";
            if (!left && direction.ToLowerInvariant() != "right")
                throw new ArgumentException("swipe left or right");
            foreach (ISwipeGestureController swipe in view.GestureRecognizers.OfType<SwipeGestureRecognizer>().ToList())
            {
                swipe.SendSwipe(view, left ? -ScreenWidth / 2 : ScreenWidth / 2, 0);
                swipe.DetectSwipe(view, ((SwipeGestureRecognizer)swipe).Direction);
            }
        }

        // The phone's back button: the top modal page or the navigation stack takes it, as on Android.
        void Back()
        {
            var main = application?.MainPage;
            if (main == null)
                return;
            var modal = main.Navigation.ModalStack;
            if (modal.Count > 0)
            {
                if (!modal[modal.Count - 1].SendBackButtonPressed())
                    main.Navigation.PopModalAsync();
                return;
            }
            if (!main.SendBackButtonPressed())
                Notify("back: the app goes to the background");
        }

        void Answer(string text)
        {
            object answered;
            lock (alerts)
                answered = alerts.FirstOrDefault() ?? throw new ArgumentException("no alert to answer");
            var answer = Answering(answered, text) ?? throw new ArgumentException("the alert has no button \"" + text + "\"");
            lock (alerts)
                alerts.Remove(answered);
            answer();
        }

        // What the button (or, on a fingerprint prompt, a touch of the sensor) does; null when there is none so named.
        static Action Answering(object answered, string text)
        {
            bool Is(string button) => string.Equals(text, button, StringComparison.OrdinalIgnoreCase);
            switch (answered)
            {
                case AlertArguments alert:
                    return Is(alert.Accept) ? () => alert.SetResult(true) : Is(alert.Cancel) ? () => alert.SetResult(false) : (Action)null;
                case FingerprintPrompt prompt:
                    return Is("touch") ? () => prompt.Answer(true) : Is("Cancel") ? () => prompt.Answer(false) : (Action)null;
                default:
                    var sheet = (ActionSheetArguments)answered;
                    var button = sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).FirstOrDefault(b => b != null && Is(b));
                    return button == null ? (Action)null : () => sheet.SetResult(button);
            }
        }
    }
}
