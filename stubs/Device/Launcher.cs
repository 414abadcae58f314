// Stand-in for the phone's launcher and screen: it starts the activity that the app marks MainLauncher,
// runs its lifecycle, shows the page on top as text and carries out what a finger or the phone's user
// does (tap, hold, swipe, type, pick, back, answer a dialog, set the date dialog's date, turn the phone, hand
// in a file, a scanned code or GNSS text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Direction = DalriRa.App.Gestures.Direction;
using GestureHandler = DalriRa.App.Gestures.GestureHandler;
using IGestureAwareControl = DalriRa.App.Gestures.IGestureAwareControl;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;
using Map = Xamarin.Forms.CaltadexMap.Map;
using MapCoordinate = Xamarin.Forms.CaltadexMap.Coordinate;
using Pin = Xamarin.Forms.CaltadexMap.Pin;

namespace Device
{
    public class Launcher
    {
        readonly List<string> shown = new List<string>();
        List<(string text, Element element)> items = new List<(string, Element)>();
        // The parts inside the rows of lists: a finger on one reaches its own tap first, then the row's.
        readonly List<(string text, Element element)> inner = new List<(string, Element)>();
        // The pins of the maps on the screen, by the element that stands for them in the list.
        readonly Dictionary<Element, (Map map, Pin pin)> pins = new Dictionary<Element, (Map, Pin)>();

        public Activity Activity { get; private set; }

        public bool Killed { get; private set; }

        /// <summary>The phone, with its storage in the folder; --host points the app at its server.</summary>
        public Launcher(string storage, string host)
        {
            Phone.Storage = storage;
            if (host != null)
                System.Type.GetType("DalriRa.App.Config.AppVersionConfig, BrataLix", true).GetField("HOST").SetValue(null, host);
            Phone.Shown += (kind, text) =>
            {
                if (kind == "killed" || kind == "finish") Killed = true;
                lock (shown) shown.Add("(" + kind + ") " + text);
            };
        }

        /// <summary>Creates the activity marked MainLauncher and runs OnCreate, OnStart and OnResume.</summary>
        public void Start()
        {
            var type = FindMainLauncher() ?? throw new InvalidOperationException("no activity is marked MainLauncher");
            Phone.Run(() =>
            {
                Activity = (Activity)System.Activator.CreateInstance(type);
                Activity.Intent = new Intent("android.intent.action.MAIN");
                Activity.PerformCreate(null);
                Activity.PerformStart();
                Activity.PerformResume();
            });
            WaitIdle();
        }

        static Type FindMainLauncher()
        {
            foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                Assembly asm;
                try
                {
                    var name = AssemblyName.GetAssemblyName(file);
                    asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name) ?? Assembly.Load(name);
                    if (!asm.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")) continue;
                }
                catch (Exception) { continue; }
                var type = asm.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (type != null) return type;
            }
            return null;
        }

        /// <summary>Waits until the main thread has had nothing to do for a while (at most the timeout).</summary>
        public void WaitIdle(double seconds = 10)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            int quiet = 0;
            while (quiet < 15 && DateTime.UtcNow < end)
            {
                Thread.Sleep(20);
                quiet = Phone.Busy ? 0 : quiet + 1;
            }
        }

        /// <summary>Waits until the screen shows the text; false when it does not within the timeout.</summary>
        public bool WaitFor(string text, double seconds = 20)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                if (Screen().Contains(text)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>What the phone showed beside the page since last asked (toasts, dialogs, shares ...).</summary>
        public List<string> TakeShown()
        {
            lock (shown)
            {
                var list = new List<string>(shown);
                shown.Clear();
                return list;
            }
        }

        /// <summary>The page that the user sees.</summary>
        public Page TopPage
        {
            get
            {
                Page page = null;
                Phone.Run(() => page = FormsPlatform.TopPage(Xamarin.Forms.Application.Current));
                return page;
            }
        }

        /// <summary>The screen as text: the page's title, then its visible parts, numbered.</summary>
        public string Screen()
        {
            var sb = new StringBuilder();
            Phone.Run(() =>
            {
                var page = FormsPlatform.TopPage(Xamarin.Forms.Application.Current);
                items = new List<(string, Element)>();
                pins.Clear();
                rows.Clear();
                inner.Clear();
                sbLines.Clear();
                if (page == null) { sb.AppendLine("(no page)"); return; }
                FormsPlatform.AttachRenderers(page);
                sb.AppendLine("== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + " ==");
                Collect(page, page.Bounds);
                for (int i = 0; i < items.Count; i++)
                    sb.AppendLine((i + 1) + ". " + items[i].text);
                foreach (var line in sbLines)
                    sb.AppendLine("   " + line);
                foreach (var dialog in Dialog.Showing)
                    if (!(dialog is AlertDialog))
                        sb.AppendLine("[dialog] " + dialog.Text);
                var alert = Phone.OpenAlert;
                if (alert != null) sb.AppendLine("[alert] " + alert);
            });
            return sb.ToString();
        }

        void Add(string text, Element element) => items.Add((text, element));

        /// <summary>Walks the element's visible part; the screen is the rectangle still in view.</summary>
        void Collect(Element element, Rectangle view)
        {
            if (element is VisualElement ve)
            {
                if (!ve.IsVisible || ve.Opacity <= 0) return;
                var r = Absolute(ve);
                if (ve.Width > 0 && ve.Height > 0 && !r.IntersectsWith(view)) return;
                if (ve is ScrollView || ve is Layout layout && layout.IsClippedToBounds)
                    view = view.Intersect(r);
            }
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    if (!string.IsNullOrEmpty(text)) Add(text, label);
                    else if (label.GestureRecognizers.Count > 0) Add("[ ]", label);
                    return;
                case Button button:
                    Add("[" + button.Text + "]" + (button.IsEnabled ? "" : " (disabled)"), button);
                    return;
                case Entry entry:
                    Add("<entry " + entry.Placeholder + ": " + (entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? new string('*', entry.Text.Length) : entry.Text) + ">" + (entry.IsEnabled ? "" : " (disabled)"), entry);
                    return;
                case Editor editor:
                    Add("<editor " + editor.Placeholder + ": " + editor.Text + ">", editor);
                    return;
                case SearchBar search:
                    Add("<search " + search.Placeholder + ": " + search.Text + ">", search);
                    return;
                case Picker picker:
                    Add("<picker " + picker.Title + ": " + (picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "") + ">" + (picker.IsEnabled ? "" : " (disabled)"), picker);
                    return;
                case DatePicker date:
                    Add("<date " + date.Date.ToString(date.Format) + ">", date);
                    return;
                case Switch sw:
                    Add("<switch " + (sw.IsToggled ? "on" : "off") + ">", sw);
                    return;
                case CheckBox check:
                    Add("<check " + (check.IsChecked ? "on" : "off") + ">", check);
                    return;
                case ZXing.Net.Mobile.Forms.ZXingBarcodeImageView code:
                    Add("(code " + code.BarcodeValue + ")", code);
                    return;
                case Image image when image.Source != null && (image.GestureRecognizers.Count > 0 || (image.Parent as View)?.GestureRecognizers.Count > 0):
                    Add("(image" + (image.Source is FileImageSource file ? " " + file.File : "") + ")", image);
                    return;
                case ListView list:
                    CollectRows(list, view);
                    return;
                case Map map:
                    CollectMap(map);
                    return;
            }
            if (element is ImageButton imageButton)
                Add("[image " + imageButton.Source + "]", imageButton);
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                Collect(child, view);
        }

        /// <summary>A map shows as its pins (which can be tapped, held and dragged), lines and texts.</summary>
        void CollectMap(Map map)
        {
            // the types drawn from the tile address
            var tiled = map.MapType.ToString() is "TileMap" or "AMAPONLINE" or "GOOGLEONLINE" or "Satellite" or "GoogleSatellite";
            Add("<map " + At(map.Center) + " zoom " + map.ZoomLevel + " " + map.MapType + (tiled ? " tiles " + map.TileMapUrl : "") + ">", map);
            foreach (var pin in map.Pins.ToList())
            {
                var stand = new Label();
                pins[stand] = (map, pin);
                Add("(pin) " + pin.Title + " @ " + At(pin.Coordinate), stand);
            }
            foreach (var line in map.Polylines.ToList())
                sbLines.Add("(line) " + line.Title + ": " + string.Join(" - ", line.Points.Select(At)));
            foreach (var circle in map.Circles.ToList())
                sbLines.Add("(circle) " + circle.Radius + " m" + (circle.FillColor.A > 0 ? " filled " + circle.FillColor.ToHex() : "") + " @ " + At(circle.Coordinate));
            foreach (var text in map.Texts.ToList())
                sbLines.Add("(text) " + text.Content + " @ " + At(text.Coordinate));
            foreach (var text in map.TextImages.ToList())
                sbLines.Add("(label) " + text.Content?.Replace("\n", " / ") + " @ " + At(text.Coordinate));
        }

        readonly List<string> sbLines = new List<string>();

        static string At(MapCoordinate c) =>
            c.Latitude.ToString("F6", System.Globalization.CultureInfo.InvariantCulture) + "," + c.Longitude.ToString("F6", System.Globalization.CultureInfo.InvariantCulture);

        static MapCoordinate ParseAt(string lat, string lon) =>
            new MapCoordinate(double.Parse(lat, System.Globalization.CultureInfo.InvariantCulture), double.Parse(lon, System.Globalization.CultureInfo.InvariantCulture));

        Map FirstMap() => (Map)items.FirstOrDefault(i => i.element is Map).element ?? throw new ArgumentException("no map on the screen");

        // Where each row on the screen sits in its list: (group, index in the group); group -1 when ungrouped.
        readonly Dictionary<Cell, (int group, int index)> rows = new Dictionary<Cell, (int, int)>();

        void CollectRows(ListView list, Rectangle view)
        {
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                for (int i = 0; i < cells.Count; i++)
                    AddRow(list, cells[i], "- ", view, (-1, i));
                return;
            }
            for (int g = 0; g < cells.Count; g++)
            {
                var group = cells.GetGroup(g);
                if (group.HeaderContent != null)
                    AddRow(list, group.HeaderContent, "# ", view, (g, -1));
                for (int i = 0; i < group.Count; i++)
                    AddRow(list, group[i], "- ", view, (g, i));
            }
        }

        void AddRow(ListView list, Cell cell, string mark, Rectangle view, (int, int) at)
        {
            string text;
            switch (cell)
            {
                case TextCell tc:
                    text = tc.Text + (string.IsNullOrEmpty(tc.Detail) ? "" : " | " + tc.Detail);
                    break;
                case ViewCell vc when vc.View != null:
                    var before = items.Count;
                    FormsPlatform.Enable(vc.View);
                    if (vc.View.Width <= 0) vc.View.Layout(new Rectangle(0, 0, list.Width > 0 ? list.Width : view.Width, vc.RenderHeight > 0 ? vc.RenderHeight : 44));
                    Collect(vc.View, new Rectangle(-1e6, -1e6, 2e6, 2e6));
                    text = string.Join(" | ", items.Skip(before).Select(x => x.text));
                    inner.AddRange(items.Skip(before));
                    items.RemoveRange(before, items.Count - before);
                    break;
                default:
                    return;
            }
            rows[cell] = at;
            Add(mark + text, cell);
        }

        /// <summary>The element's place on the screen: its bounds through its parents, less what they scrolled.</summary>
        static Rectangle Absolute(VisualElement ve)
        {
            double x = ve.X + ve.TranslationX, y = ve.Y + ve.TranslationY;
            for (var p = ve.Parent as VisualElement; p != null; p = p.Parent as VisualElement)
            {
                x += p.X + p.TranslationX;
                y += p.Y + p.TranslationY;
                if (p is ScrollView sv) { x -= sv.ScrollX; y -= sv.ScrollY; }
            }
            return new Rectangle(x, y, ve.Width, ve.Height);
        }

        static bool Shows((string text, Element element) item, string what) => item.text == what || item.text == "[" + what + "]";

        Element Find(string what)
        {
            Screen();
            if (int.TryParse(what, out var n) && n >= 1 && n <= items.Count) return items[n - 1].element;
            // "ROW / PART": the part inside the row of a list that shows ROW
            var slash = what.IndexOf(" / ");
            if (slash > 0)
            {
                var row = Ancestors(Find(what.Substring(0, slash))).OfType<Cell>().FirstOrDefault();
                var part = what.Substring(slash + 3);
                return inner.FirstOrDefault(i => Shows(i, part) && Ancestors(i.element).Contains(row)).element
                    ?? throw new ArgumentException("the row " + what.Substring(0, slash) + " shows no " + part);
            }
            var hit = items.FirstOrDefault(i => Shows(i, what)).element ?? inner.FirstOrDefault(i => Shows(i, what)).element
                ?? items.FirstOrDefault(i => i.text.Contains(what)).element;
            return hit ?? throw new ArgumentException("nothing on the screen is " + what);
        }

        /// <summary>Carries out one command line and returns what the phone then shows.</summary>
        public string Run(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return "";
            var rest = line.Trim().Substring(words[0].Length).Trim();
            try
            {
                switch (words[0])
                {
                    case "screen": break;
                    case "tap" when words.Length == 4 && words[1] == "map":
                        OnMain(() => { Screen(); FirstMap().SendTap(ParseAt(words[2], words[3])); });
                        break;
                    case "hold" when words.Length == 4 && words[1] == "map":
                        OnMain(() => { Screen(); FirstMap().SendLongClicked(ParseAt(words[2], words[3])); });
                        break;
                    case "move" when words.Length == 4 && words[1] == "map":
                        OnMain(() => { Screen(); FirstMap().Center = ParseAt(words[2], words[3]); });
                        break;
                    case "location" when words.Length == 3:
                        var fix = ParseAt(words[1], words[2]);
                        Phone.Fix = (fix.Latitude, fix.Longitude, 5, 0);
                        Thread.Sleep(1500);
                        break;
                    case "drag" when words.Length == 4:
                        OnMain(() =>
                        {
                            if (!pins.TryGetValue(Find(words[1]), out var drag) || !drag.pin.Draggable) throw new ArgumentException(words[1] + " is no pin that drags");
                            drag.pin.DragTo(ParseAt(words[2], words[3]));
                        });
                        break;
                    case "tap": OnMain(() => Tap(Find(rest))); break;
                    case "hold": OnMain(() => Hold(Find(rest))); break;
                    case "swipe": Swipe(words[1], words.Length > 2 ? words[2] : null); break;
                    case "type": Type(rest); break;
                    case "pick": Pick(rest); break;
                    case "back": OnMain(Back); break;
                    case "answer":
                        if (!Phone.AnswerAlert(rest)) throw new ArgumentException("no open dialog has the button " + rest);
                        break;
                    case "file": Phone.NextFile = Path.GetFullPath(rest); break;
                    case "scan":
                        OnMain(() => (FormsPlatform.Descendants(TopPage).OfType<ZXing.Net.Mobile.Forms.ZXingScannerView>().FirstOrDefault() ?? throw new ArgumentException("no scanner on the screen"))
                            .RaiseScanResult(new ZXing.Result(rest, null, null, ZXing.BarcodeFormat.QR_CODE)));
                        break;
                    case "share":
                        var intent = new Intent(Intent.ActionView);
                        intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(Path.GetFullPath(rest))), null);
                        OnMain(() => Activity.PerformNewIntent(intent));
                        break;
                    case "date":
                        var day = DateTime.ParseExact(rest, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                        OnMain(() => (Dialog.Showing.OfType<DatePickerDialog>().LastOrDefault() ?? throw new ArgumentException("no date dialog is open"))
                            .UpdateDate(day.Year, day.Month - 1, day.Day));
                        break;
                    case "compass": Xamarin.Essentials.OrientationSensor.TurnTo(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture)); break;
                    case "gnss":
                        if (!Phone.SendGnss(File.ReadAllText(rest))) throw new InvalidOperationException("no Bluetooth link to the GNSS receiver is open");
                        break;
                    case "wait": Thread.Sleep(TimeSpan.FromSeconds(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture))); break;
                    default: throw new ArgumentException("unknown command " + words[0]);
                }
            }
            catch (Exception e) when (!(e is OutOfMemoryException))
            {
                return "! " + e.Message + "\n";
            }
            WaitIdle();
            var sb = new StringBuilder();
            foreach (var s in TakeShown()) sb.AppendLine(s);
            sb.Append(Screen());
            return sb.ToString();
        }

        static void OnMain(Action action) => Phone.Run(action);

        void Tap(Element element)
        {
            if (pins.TryGetValue(element, out var p)) { p.map.SendTap(p.pin.Coordinate); return; }
            for (var e = element; e != null; e = e.Parent)
            {
                switch (e)
                {
                    case Button b:
                        if (!b.IsEnabled) return;
                        ((IButtonController)b).SendPressed();
                        ((IButtonController)b).SendReleased();
                        ((IButtonController)b).SendClicked();
                        return;
                    case ImageButton ib:
                        if (!ib.IsEnabled) return;
                        ((IButtonController)ib).SendPressed();
                        ((IButtonController)ib).SendReleased();
                        ((IButtonController)ib).SendClicked();
                        return;
                    case Switch sw:
                        sw.IsToggled = !sw.IsToggled;
                        return;
                    case CheckBox cb:
                        cb.IsChecked = !cb.IsChecked;
                        return;
                    case Cell cell when cell.Parent is ListView list && rows.TryGetValue(cell, out var at):
                        if (at.group < 0) list.NotifyRowTapped(at.index, cell);
                        else if (at.index >= 0) list.NotifyRowTapped(at.group, at.index, cell);
                        return;
                    case Picker picker:
                        // On Android, tapping a picker opens a list dialog to choose from. Here a
                        // tap only reports the title and items, and the choice is made with the
                        // pick command.
                        Phone.Show("picker", picker.Title + ": " + string.Join(" / ", picker.Items));
                        return;
                    case IGestureAwareControl control:
                        if (GestureHandler.Tap(control)) return;
                        break;
                }
                if (e is View v)
                {
                    var taps = v.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                    if (taps.Count > 0)
                    {
                        foreach (var tap in taps) tap.SendTapped(v);
                        return;
                    }
                }
            }
        }

        void Hold(Element element)
        {
            if (pins.TryGetValue(element, out var p)) { p.map.SendLongClicked(p.pin.Coordinate); return; }
            for (var e = element; e != null; e = e.Parent)
            {
                if (e is IGestureAwareControl control && GestureHandler.LongPress(control)) return;
                if (e is Cell cell && cell.ContextActions.Count > 0)
                {
                    var actions = cell.ContextActions.ToList();
                    // Forms on Android offers a cell's context actions in the action bar after a
                    // long press. Here they appear as a sheet alert whose buttons carry the
                    // actions' texts, and answering runs the first action with that text.
                    Phone.ShowAlert("sheet", new PhoneAlert
                    {
                        Buttons = actions.Select(a => a.Text).ToList(),
                        Answer = chosen => ((IMenuItemController)actions.FirstOrDefault(a => a.Text == chosen))?.Activate()
                    });
                    return;
                }
            }
        }

        void Swipe(string direction, string what)
        {
            var dir = direction == "left" ? SwipeDirection.Left : direction == "right" ? SwipeDirection.Right
                : direction == "up" ? SwipeDirection.Up : direction == "down" ? SwipeDirection.Down
                : throw new ArgumentException("swipe left, right, up or down");
            OnMain(() =>
            {
                IEnumerable<Element> candidates = what != null ? Ancestors(Find(what)) : FormsPlatform.Descendants(TopPage).Where(e => e is VisualElement ve && ve.IsVisible);
                foreach (var e in candidates)
                {
                    if (e is IGestureAwareControl control && GestureHandler.Swipe(control, (Direction)Enum.Parse(typeof(Direction), dir.ToString())))
                        return;
                    if (e is View v && v.GestureRecognizers.OfType<SwipeGestureRecognizer>().FirstOrDefault(s => s.Direction.HasFlag(dir)) is SwipeGestureRecognizer swipe)
                    {
                        swipe.SendSwiped(v, dir);
                        return;
                    }
                    if (e is CarouselView carousel && (dir == SwipeDirection.Left || dir == SwipeDirection.Right))
                    {
                        var count = (carousel.ItemsSource as IEnumerable)?.Cast<object>().Count() ?? 0;
                        carousel.Position = Math.Max(0, Math.Min(count - 1, carousel.Position + (dir == SwipeDirection.Left ? 1 : -1)));
                        return;
                    }
                    if (e is ScrollView sv)
                    {
                        var horizontal = sv.Orientation == ScrollOrientation.Horizontal;
                        if (horizontal != (dir == SwipeDirection.Left || dir == SwipeDirection.Right)) continue;
                        var controller = (IScrollViewController)sv;
                        double x = sv.ScrollX, y = sv.ScrollY;
                        if (horizontal) x += dir == SwipeDirection.Left ? sv.Width : -sv.Width;
                        else y += dir == SwipeDirection.Up ? sv.Height : -sv.Height;
                        x = Math.Max(0, Math.Min(x, (sv.Content?.Width ?? 0) - sv.Width));
                        y = Math.Max(0, Math.Min(y, (sv.Content?.Height ?? 0) - sv.Height));
                        controller.SetScrolledPosition(x, y);
                        return;
                    }
                }
                throw new ArgumentException("nothing on the screen swipes " + direction);
            });
        }

        static IEnumerable<Element> Ancestors(Element e)
        {
            for (; e != null; e = e.Parent) yield return e;
        }

        void Type(string rest)
        {
            var space = rest.IndexOf(' ');
            var what = space < 0 ? rest : rest.Substring(0, space);
            var text = space < 0 ? "" : rest.Substring(space + 1);
            OnMain(() =>
            {
                var target = Find(what);
                if (target is SearchBar search)
                {
                    search.SetValueFromRenderer(SearchBar.TextProperty, text);
                    ((ISearchBarController)search).OnSearchButtonPressed();
                }
                else if (target is InputView input && input.IsEnabled && !input.IsReadOnly)
                    input.SetValueFromRenderer(InputView.TextProperty, text);
                else
                    throw new ArgumentException(what + " takes no text");
            });
        }

        void Pick(string rest)
        {
            var space = rest.IndexOf(' ');
            var what = space < 0 ? rest : rest.Substring(0, space);
            var choice = space < 0 ? "" : rest.Substring(space + 1);
            OnMain(() =>
            {
                // a picker by its title before a label that shows the same text
                var picker = (Find(what) as Picker) ?? items.Select(i => i.element).OfType<Picker>().FirstOrDefault(p => p.Title == what)
                    ?? throw new ArgumentException(what + " is no picker");
                if (!picker.IsEnabled) throw new ArgumentException(what + " is disabled");
                var index = picker.Items.IndexOf(choice);
                if (index < 0) throw new ArgumentException("the picker has no " + choice);
                picker.SetValueFromRenderer(Picker.SelectedIndexProperty, index);
            });
        }

        void Back()
        {
            if (Phone.OpenAlert != null) { Phone.AnswerAlert(null); return; }
            Activity.OnBackPressed();
        }
    }
}
