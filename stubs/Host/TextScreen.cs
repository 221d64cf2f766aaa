// Stand-in for the phone's screen and touch (part of the phone host): prints the visible page as
// numbered lines of what a person sees and runs the commands tap, type, select and back on them.
// It plays the renderer's part only (page appearing/disappearing, dialogs, toasts); no app logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraraRel.Core;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SignaturePad.Forms;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.Internals;
using Calendar = XamForms.Controls.Calendar;

namespace DraraRel.Host
{
    public class TextScreen
    {
        class Line
        {
            public string Text;
            public Action<string> Tap, Type, Select;
        }

        readonly MainLoop loop;
        readonly Application app;
        readonly TextWriter output;
        readonly List<Line> lines = new List<Line>();
        Page shown;
        object dialog;
        string promptText;
        string lastScreen;

        public TextScreen(MainLoop loop, Application app, TextWriter output)
        {
            this.loop = loop;
            this.app = app;
            this.output = output;
            MessagingCenter.Subscribe<CoreNavigationLogic, string>(this, "Toast", (s, text) => this.output.WriteLine("[toast] " + text));
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => dialog = a);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => dialog = a);
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => { dialog = a; promptText = a.InitialValue; });
            Phone.Show(app);
            // A phone shows a new main page on its own, without the modal pages of the old one.
            app.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName != nameof(Application.MainPage)) return;
                while (app.MainPage.Navigation.ModalStack.Count > 0)
                    app.MainPage.Navigation.PopModalAsync(false);
            };
        }

        /// <summary>The lines of the screen, without their numbers.</summary>
        public IReadOnlyList<string> Lines
        {
            get
            {
                Build();
                return lines.Select(l => l.Text).ToList();
            }
        }

        /// <summary>
        /// Runs one command line; false for quit.
        /// </summary>
        public bool Run(string command)
        {
            var parts = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return true;
            string verb = parts[0].ToLowerInvariant();
            if (verb == "quit") return false;
            try
            {
                if (verb == "back") Back();
                else
                {
                    Build();
                    Line line = parts.Length > 1 && int.TryParse(parts[1], out int n) && n >= 1 && n <= lines.Count ? lines[n - 1] : null;
                    string arg = parts.Length > 2 ? parts[2] : "";
                    Action<string> action = verb == "tap" ? line?.Tap : verb == "type" ? line?.Type : verb == "select" ? line?.Select : null;
                    if (action != null) action(arg);
                    else if (line != null) output.WriteLine("[host] nothing to " + verb + " on that line");
                    else output.WriteLine("[host] commands: tap N, type N text, select N, back, quit");
                }
            }
            catch (Exception ex)
            {
                output.WriteLine("[host] " + ex.Message);
            }
            Settle();
            return true;
        }

        /// <summary>
        /// Runs the app's pending work, telling pages when they appear and disappear, until it is idle.
        /// </summary>
        public void Settle(int idleMilliseconds = 300)
        {
            while (true)
            {
                // Posted work that throws is printed and the pump starts again, so the host keeps
                // running; on a phone, an exception left unhandled on the main thread ends the
                // app.
                try { loop.RunUntilIdle(idleMilliseconds); }
                catch (Exception ex) { output.WriteLine("[app error] " + ex); continue; }
                var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
                if (popup != null) popup.IsPlatformEnabled = true;
                var visible = VisiblePage();
                if (visible == shown) return;
                var old = shown;
                shown = visible;
                old?.SendDisappearing();
                if (visible == null) continue;
                // As a renderer does: the page now has a platform, so its pending alerts are sent.
                visible.IsPlatformEnabled = true;
                visible.SendAppearing();
            }
        }

        /// <summary>
        /// Prints the screen; with onlyIfChanged, only when it differs from the last one printed.
        /// </summary>
        public void Render(bool onlyIfChanged = false)
        {
            Build();
            var text = string.Join(Environment.NewLine, lines.Select((l, i) => $"{i + 1,3}  {l.Text}"));
            if (onlyIfChanged && text == lastScreen) return;
            lastScreen = text;
            output.WriteLine("------------------------------------------------------------");
            output.WriteLine(text);
        }

        Page Leaf(Page page)
        {
            while (true)
            {
                // While the flyout is presented, only the menu counts as the visible page, so only
                // its lines are printed; on a phone the menu slides in over the detail page.
                if (page is FlyoutPage flyout) page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                else if (page is NavigationPage navigation) page = navigation.CurrentPage;
                else return page;
            }
        }

        Page VisiblePage()
        {
            var main = app.MainPage;
            return main == null ? null : Leaf(main.Navigation.ModalStack.LastOrDefault() ?? main);
        }

        void Back()
        {
            if (dialog != null) { Answer(null); return; }
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                if (!popup.SendBackButtonPressed()) PopupNavigation.Instance.PopAsync();
                return;
            }
            var root = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            // An open drawer closes first, as the phone's drawer does.
            if (root is FlyoutPage flyout && flyout.IsPresented) flyout.IsPresented = false;
            else if (!root.SendBackButtonPressed()) output.WriteLine("[host] nothing to go back to");
        }

        void Add(string text, Action<string> tap = null, Action<string> type = null, Action<string> select = null)
        {
            lines.Add(new Line { Text = text, Tap = tap, Type = type, Select = select });
        }

        void Build()
        {
            lines.Clear();
            if (dialog != null) { BuildDialog(); return; }
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                Add("(popup)" + (popup.CloseWhenBackgroundIsClicked ? " tap here to touch outside it" : ""),
                    popup.CloseWhenBackgroundIsClicked ? _ => popup.SendBackgroundClicked() : (Action<string>)null);
                Walk(popup.Content, false);
                return;
            }
            var page = VisiblePage();
            if (page == null) return;
            var flyoutPage = page.Parent as FlyoutPage ?? page.Parent?.Parent as FlyoutPage;
            if (page.Parent is NavigationPage && NavigationPage.GetHasNavigationBar(page))
                Add("== " + page.Title + " ==");
            else if (flyoutPage != null && flyoutPage.Flyout == page)
                Add("== " + page.Title + " == (tap to close the menu)", _ => flyoutPage.IsPresented = false);
            if (flyoutPage != null && flyoutPage.Flyout != page)
                Add("[≡ " + flyoutPage.Flyout.Title + "]", _ => flyoutPage.IsPresented = true);
            foreach (var item in page.ToolbarItems)
                Add("[toolbar: " + (string.IsNullOrEmpty(item.Text) ? FileName(item.IconImageSource) : item.Text) + "]", _ => ((IMenuItemController)item).Activate());
            if (page is ContentPage content) Walk(content.Content, false);
        }

        void BuildDialog()
        {
            switch (dialog)
            {
                case AlertArguments alert:
                    Add("(alert) " + alert.Title + " " + alert.Message);
                    if (alert.Accept != null) Add("[" + alert.Accept + "]", _ => Answer(true));
                    if (alert.Cancel != null) Add("[" + alert.Cancel + "]", _ => Answer(false));
                    break;
                case ActionSheetArguments sheet:
                    Add("(options) " + sheet.Title);
                    foreach (var button in new[] { sheet.Destruction }.Concat(sheet.Buttons ?? new string[0]).Concat(new[] { sheet.Cancel }).Where(b => b != null))
                        Add("[" + button + "]", _ => Answer(button));
                    break;
                case PromptArguments prompt:
                    Add("(prompt) " + prompt.Title + " " + prompt.Message);
                    Add("Entry: " + (string.IsNullOrEmpty(promptText) ? "(" + prompt.Placeholder + ")" : promptText), type: t => promptText = t);
                    Add("[" + prompt.Accept + "]", _ => Answer(promptText ?? ""));
                    Add("[" + prompt.Cancel + "]", _ => Answer(null));
                    break;
            }
        }

        void Answer(object result)
        {
            var current = dialog;
            dialog = null;
            if (current is AlertArguments alert) alert.SetResult(result as bool? ?? false);
            else if (current is ActionSheetArguments sheet) sheet.SetResult(result as string ?? sheet.Cancel);
            else if (current is PromptArguments prompt) prompt.SetResult(result as string);
        }

        static string FileName(ImageSource source) => (source as FileImageSource)?.File ?? "image";

        static TapGestureRecognizer TapOf(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

        static IEnumerable<Element> Children(Element element) => ((IElementController)element).LogicalChildren;

        static IEnumerable<Element> Descendants(Element element) => Children(element).SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>The texts a person reads inside a view, on one line.</summary>
        static string Texts(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible) return "";
            if (element is Label label) return label.FormattedText?.ToString() ?? label.Text ?? "";
            if (element is Button button) return button.Text ?? "";
            return string.Join(" | ", Children(element).Select(Texts).Where(t => !string.IsNullOrWhiteSpace(t)));
        }

        static string CellText(Cell cell)
        {
            if (cell is ViewCell viewCell) return Texts(viewCell.View);
            if (cell is TextCell textCell) return string.Join(" | ", new[] { textCell.Text, textCell.Detail }.Where(t => !string.IsNullOrEmpty(t)));
            return cell?.BindingContext?.ToString() ?? "";
        }

        /// <summary>
        /// Adds the lines of a view and its children. Inside a tappable area or a list row, plain
        /// labels and images are already on that line, so only what reacts by itself is added.
        /// </summary>
        void Walk(Element element, bool textShown)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible) return;
            var view = element as View;
            var tap = view == null ? null : TapOf(view);
            Action<string> tapAction = tap == null ? (Action<string>)null : _ => tap.SendTapped(view);
            switch (element)
            {
                case Label label:
                    if (tap != null || !textShown && !string.IsNullOrWhiteSpace(Texts(label))) Add((tap != null ? "(tap) " : "") + Texts(label), tapAction);
                    return;
                case Button button:
                    Add("[" + button.Text + "]", _ => ((IButtonController)button).SendClicked());
                    return;
                case Image image:
                    if (tap != null) Add("(tap) image " + FileName(image.Source), tapAction);
                    return;
                case SearchBar search:
                    Add("Search: " + (string.IsNullOrEmpty(search.Text) ? "(" + search.Placeholder + ")" : search.Text), type: t => search.Text = t);
                    return;
                case InputView input:
                    string text = input.Text, placeholder = (input as Entry)?.Placeholder ?? (input as Editor)?.Placeholder;
                    if ((input as Entry)?.IsPassword == true && !string.IsNullOrEmpty(text)) text = new string('*', text.Length);
                    Add("Entry: " + (string.IsNullOrEmpty(text) ? "(" + placeholder + ")" : text), type: t => input.Text = t);
                    return;
                case Switch toggle:
                    Add("Switch: " + (toggle.IsToggled ? "[x]" : "[ ]"), select: _ => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Add("CheckBox: " + (check.IsChecked ? "[x]" : "[ ]"), select: _ => check.IsChecked = !check.IsChecked);
                    return;
                case Picker picker:
                    var options = picker.ItemsSource?.Cast<object>().Select(o => picker.ItemDisplayBinding == null ? o?.ToString() : Display(picker, o)).ToList() ?? picker.Items.ToList();
                    // The phone's option list is replaced here. "select N" sets the option
                    // directly, so "select 2" gives index 1. "select" with no number steps to the
                    // next option and wraps: with 3 options, index 2 goes to (2 + 1) % 3 = 0, and
                    // no selection (-1) goes to 0.
                    Add("Picker: " + (picker.SelectedIndex >= 0 && picker.SelectedIndex < options.Count ? options[picker.SelectedIndex] : "(" + picker.Title + ")")
                        + "  options: " + string.Join(", ", options.Select((o, i) => (i + 1) + " " + o)),
                        select: a => picker.SelectedIndex = int.TryParse(a, out int k) ? k - 1 : (picker.SelectedIndex + 1) % Math.Max(1, options.Count));
                    return;
                case DatePicker date:
                    // The date is typed as text and read by DateTime.Parse in the current culture,
                    // instead of being picked in the phone's date dialog. Text that does not parse
                    // throws, and Run prints the message as [host].
                    Add("Date: " + date.Date.ToString("dd/MM/yyyy"), type: t => date.Date = DateTime.Parse(t));
                    return;
                case TimePicker time:
                    // The time is typed in the same way and read by TimeSpan.Parse, so "9:30"
                    // shows as 09:30.
                    Add("Time: " + time.Time.ToString(@"hh\:mm"), type: t => time.Time = TimeSpan.Parse(t));
                    return;
                case ListView list:
                    WalkList(list);
                    return;
                case Map map:
                    Add("Map");
                    foreach (var pin in map.Pins.ToList())
                        Add("pin: " + pin.Label + " - " + pin.Address, _ => map.SendPinClicked(pin));
                    return;
                case Calendar calendar:
                    Add("Calendar " + calendar.StartDate.ToString("MM/yyyy") + "  (* marked day, [ ] selected)");
                    Add("[<] previous month", _ => calendar.PreviousMonth());
                    Add("[>] next month", _ => calendar.NextMonth());
                    var month = calendar.StartDate;
                    var days = Enumerable.Range(1, DateTime.DaysInMonth(month.Year, month.Month)).Select(d =>
                    {
                        var day = new DateTime(month.Year, month.Month, d);
                        string mark = d + (calendar.SpecialDates?.Any(s => s.Date.Date == day) == true ? "*" : "");
                        return calendar.SelectedDate?.Date == day ? "[" + mark + "]" : mark;
                    });
                    // A day is chosen with "tap N day". A day that does not parse, or that falls
                    // outside the month, throws and is printed by Run.
                    Add("days: " + string.Join(" ", days) + "  (tap N day)", a => calendar.SelectDate(new DateTime(month.Year, month.Month, int.Parse(a))));
                    return;
                case SignaturePadView pad:
                    // There is no finger drawing here: each select adds the same four-point zigzag
                    // stroke, so the pad stops being blank after the first select.
                    Add("Signature pad: " + (pad.IsBlank ? "blank" : pad.Strokes.Count + " stroke(s)") + "  (select draws a stroke)",
                        select: _ => pad.AddStroke(new[] { new Point(10, 40), new Point(40, 10), new Point(70, 40), new Point(100, 10) }));
                    return;
            }
            if (tap != null)
            {
                string texts = Texts(element);
                if (texts == "") texts = string.Join(" ", Descendants(element).OfType<Image>().Where(i => i.IsVisible).Select(i => "image " + FileName(i.Source)));
                Add("(tap) " + texts, tapAction);
                textShown = true;
            }
            foreach (var child in Children(element).ToList())
                Walk(child, textShown);
        }

        static string Display(Picker picker, object item)
        {
            var holder = new Label { BindingContext = item };
            holder.SetBinding(Label.TextProperty, picker.ItemDisplayBinding);
            return holder.Text;
        }

        void WalkList(ListView list)
        {
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                for (int i = 0; i < items.Count; i++)
                    AddRow(items[i], i, cellIndex => list.NotifyRowTapped(cellIndex, null));
                return;
            }
            for (int g = 0; g < items.Count; g++)
            {
                var group = items.GetGroup(g);
                Add("# " + CellText(group.HeaderContent));
                int groupIndex = g;
                for (int i = 0; i < group.Count; i++)
                    AddRow(group[i], i, cellIndex => list.NotifyRowTapped(groupIndex, cellIndex, null));
            }
        }

        void AddRow(Cell cell, int index, Action<int> tapRow)
        {
            Add("- " + CellText(cell), _ => tapRow(index));
            if (cell is ViewCell viewCell) Walk(viewCell.View, true);
        }
    }
}
