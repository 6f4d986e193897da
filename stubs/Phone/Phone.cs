// Stand-in of the phone (a device and its renderer): starts the app on the phone's platform
// services, sends pages Appearing/Disappearing as a platform does, answers alerts as the user
// says, does what a finger would for typed commands, and renders the page on top as text.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneStandIn
{
    /// <summary>What the platform shows for one view of the app (a renderer).</summary>
    public interface IViewRenderer : IDisposable
    {
        /// <summary>Lines the screen shows for the view.</summary>
        string Describe();

        /// <summary>A typed command the view takes; false when it is not its own.</summary>
        bool Command(string verb, string argument);
    }

    public sealed class Phone : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        static readonly Dictionary<Type, Func<View, IViewRenderer>> RendererFactories = new Dictionary<Type, Func<View, IViewRenderer>>();
        public const string Help = "commands: tap NAME | type NAME TEXT | click TEXT | toolbar TEXT | select N | back | yes | no | ok | open PAGECLASS | quit";

        readonly ConcurrentQueue<AlertArguments> _alerts = new ConcurrentQueue<AlertArguments>();
        readonly Dictionary<Page, List<(View View, IViewRenderer Renderer)>> _renderers = new Dictionary<Page, List<(View, IViewRenderer)>>();
        PhonePlatformServices _services;
        Page _top;
        int _httpInFlight;

        public MainThread Main { get; } = new MainThread();
        public Application App { get; private set; }
        public bool HasQuit { get; private set; }

        /// <summary>Joins a platform renderer to each shown view of the given type.</summary>
        public static void Register<TView>(Func<TView, IViewRenderer> factory) where TView : View
        {
            RendererFactories[typeof(TView)] = view => factory((TView) view);
        }

        /// <summary>Sets the platform going, loads the app and sends it OnStart, as a phone's launcher does.</summary>
        public static Phone Start(Func<Application> createApp)
        {
            var phone = new Phone();
            // The phone's documents folder, where apps keep their files.
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
            DiagnosticListener.AllListeners.Subscribe(phone);
            phone._services = new PhonePlatformServices(phone.Main, () => phone.HasQuit = true);
            Device.PlatformServices = phone._services;
            Device.Info = new PhoneDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, PhoneSystemResources>();
            // No dialog appears on this phone. An alert sent on this signal waits in the queue
            // until a typed yes, no or ok answers it. A Xamarin.Forms platform subscribes to the
            // same signal and shows a native dialog instead.
            MessagingCenter.Subscribe<Page, AlertArguments>(phone, Page.AlertSignalName, (page, alert) => phone._alerts.Enqueue(alert));
            phone.Main.AfterEach = phone.Sync;
            phone.App = phone.Main.Invoke(() =>
            {
                var app = createApp();
                app.SendStart();
                return app;
            });
            // As a platform does, the process ends a moment after the app's own handlers have run.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                Console.WriteLine($"[phone] the app stopped: {(e.ExceptionObject as Exception)?.Message}");
                Thread.Sleep(1000);
            };
            phone.Settle();
            return phone;
        }

        public Page Top => Main.Invoke(FindTop);

        public AlertArguments Alert => _alerts.TryPeek(out var alert) ? alert : null;

        /// <summary>Does what the typed command says, waits until the app is idle, and returns the screen.</summary>
        public string Do(string line)
        {
            var parts = (line ?? "quit").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return Screen();
            var verb = parts[0].ToLowerInvariant();
            var argument = parts.Length > 1 ? parts[1].Trim() : "";
            string error;
            try
            {
                error = Main.Invoke(() => Command(verb, argument));
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            if (HasQuit) return "bye";
            Settle();
            return (error == null ? "" : error + Environment.NewLine) + Screen();
        }

        /// <summary>Waits until nothing has run on the main thread for a while and no request is out.</summary>
        public void Settle(int quietMilliseconds = 300, int maxMilliseconds = 20000)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < maxMilliseconds)
            {
                Thread.Sleep(15);
                var animating = _services.Ticker?.Running == true && _alerts.IsEmpty;
                if (Main.QuietFor >= quietMilliseconds && Volatile.Read(ref _httpInFlight) == 0 && ThreadPool.PendingWorkItemCount == 0 && !animating)
                    return;
            }
        }

        public string Screen() => Main.Invoke(Render);

        string Command(string verb, string argument)
        {
            var top = FindTop();
            switch (verb)
            {
                case "help":
                    return Help;
                case "quit":
                    HasQuit = true;
                    return null;
                case "yes":
                case "no":
                case "ok":
                    if (!_alerts.TryDequeue(out var alert)) return "no alert to answer";
                    alert.SetResult(Answer(alert, verb));
                    return null;
            }
            if (!_alerts.IsEmpty) return "answer the alert first (yes, no or ok)";
            switch (verb)
            {
                case "tap":
                    var tapped = Named(top).FirstOrDefault(v => v.Name == argument && v.Element.GestureRecognizers.OfType<TapGestureRecognizer>().Any());
                    if (tapped.Element == null) return $"nothing to tap named {argument}";
                    foreach (var recognizer in tapped.Element.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                        recognizer.SendTapped(tapped.Element);
                    return null;
                case "type":
                    var words = argument.Split(' ', 2);
                    var entry = Named(top).Where(v => v.Name == words[0]).Select(v => v.Element).OfType<InputView>().FirstOrDefault();
                    if (entry == null) return $"no entry named {words[0]}";
                    entry.Text = words.Length > 1 ? words[1] : "";
                    return null;
                case "click":
                    var button = Views(top).Select(v => v.Element).OfType<Button>().FirstOrDefault(b => string.Equals(b.Text, argument, StringComparison.OrdinalIgnoreCase));
                    if (button == null) return $"no button {argument}";
                    if (button.IsEnabled) button.SendClicked();
                    return null;
                case "toolbar":
                    var item = top.ToolbarItems.FirstOrDefault(t => string.Equals(t.Text, argument, StringComparison.OrdinalIgnoreCase));
                    if (item == null) return $"no toolbar item {argument}";
                    if (item.IsEnabled) ((IMenuItemController) item).Activate();
                    return null;
                case "select":
                    var list = Views(top).Select(v => v.Element).OfType<ListView>().FirstOrDefault();
                    var items = list?.ItemsSource?.Cast<object>().ToList();
                    if (items == null || !int.TryParse(argument, out var index) || index < 1 || index > items.Count) return $"no list item {argument}";
                    list.SelectedItem = items[index - 1];
                    return null;
                case "back":
                    Back(top);
                    return null;
                case "open":
                    return Open(argument);
            }
            if (_renderers.TryGetValue(top, out var renderers) && renderers.Any(r => r.Renderer.Command(verb, argument)))
                return null;
            return $"unknown command: {verb}. {Help}";
        }

        static bool Answer(AlertArguments alert, string word)
        {
            if (string.Equals(alert.Accept, word, StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(alert.Cancel, word, StringComparison.OrdinalIgnoreCase)) return false;
            return word != "no" && alert.Accept != null;
        }

        void Back(Page top)
        {
            if (App.MainPage.Navigation.ModalStack.Count > 0)
            {
                if (!top.SendBackButtonPressed()) App.MainPage.Navigation.PopModalAsync();
                return;
            }
            if (!App.MainPage.SendBackButtonPressed()) Console.WriteLine("[phone] nothing to go back to");
        }

        string Open(string className)
        {
            var type = App.GetType().Assembly.GetTypes().FirstOrDefault(t => t.Name == className && typeof(Page).IsAssignableFrom(t));
            if (type?.GetConstructor(Type.EmptyTypes) == null) return $"no page {className} that opens on its own";
            var page = (Page) Activator.CreateInstance(type);
            if (IsPopup(page)) App.MainPage.Navigation.PushModalAsync(page);
            else App.MainPage.Navigation.PushAsync(page);
            return null;
        }

        static bool IsPopup(Page page)
        {
            for (var type = page?.GetType(); type != null; type = type.BaseType)
                if (type.FullName == "Rg.Plugins.Popup.Pages.PopupPage") return true;
            return false;
        }

        Page FindTop()
        {
            var modal = App.MainPage.Navigation.ModalStack;
            if (modal.Count > 0) return modal[modal.Count - 1];
            var page = App.MainPage;
            while (page is NavigationPage navigation && navigation.CurrentPage != null) page = navigation.CurrentPage;
            return page;
        }

        /// <summary>After each piece of work on the main thread: what a platform does when the page on top changes.</summary>
        void Sync()
        {
            if (App?.MainPage == null) return;
            var top = FindTop();
            if (top == _top) return;
            var old = _top;
            _top = top;
            App.MainPage.IsPlatformEnabled = true;
            top.IsPlatformEnabled = true;
            if (old != null && !IsPopup(top)) old.SendDisappearing();
            if (!_renderers.ContainsKey(top))
            {
                // Only views whose exact type has a registered factory get a renderer, and only
                // when their page first comes on top, so views added to that page later get none;
                // a Xamarin.Forms platform makes a renderer for every view it shows.
                _renderers[top] = Views(top).Where(v => RendererFactories.ContainsKey(v.Element.GetType()))
                    .Select(v => (v.Element, RendererFactories[v.Element.GetType()](v.Element))).ToList();
            }
            if (old == null || !IsPopup(old) || !Shown(top)) top.SendAppearing();
            foreach (var page in _renderers.Keys.Where(p => !Shown(p)).ToList())
            {
                foreach (var renderer in _renderers[page]) renderer.Renderer.Dispose();
                _renderers.Remove(page);
            }
        }

        /// <summary>Whether the page is still in the app's navigation or modal stack.</summary>
        bool Shown(Page page)
        {
            if (App.MainPage.Navigation.ModalStack.Contains(page)) return true;
            for (var stack = App.MainPage; stack != null; stack = (stack as NavigationPage)?.CurrentPage)
            {
                if (stack == page) return true;
                if (stack is NavigationPage navigation && navigation.Navigation.NavigationStack.Contains(page)) return true;
                if (!(stack is NavigationPage)) break;
            }
            return false;
        }

        /// <summary>The visible views of a page with the x:Name each has in the page or view that declares it.</summary>
        static IEnumerable<(View Element, string Name)> Views(Element root)
        {
            var names = new Dictionary<Element, string>();
            return Walk(root, names);
        }

        static IEnumerable<(View, string)> Walk(Element element, Dictionary<Element, string> names)
        {
            if (element is VisualElement visual && !visual.IsVisible) yield break;
            if (element.GetType().Assembly != typeof(Element).Assembly)
            {
                for (var type = element.GetType(); type != null && type.Assembly != typeof(Element).Assembly; type = type.BaseType)
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                        if (typeof(Element).IsAssignableFrom(field.FieldType) && field.GetValue(element) is Element named && !names.ContainsKey(named))
                            names[named] = field.Name;
            }
            if (element is View view)
            {
                names.TryGetValue(view, out var name);
                yield return (view, name);
                if (view is ListView) yield break;
            }
            foreach (var child in ((IElementController) element).LogicalChildren.ToList())
                foreach (var found in Walk(child, names))
                    yield return found;
        }

        /// <summary>The visible views by the name the screen shows: x:Name, or cardN for an unnamed tappable view.</summary>
        static IEnumerable<(View Element, string Name)> Named(Page page)
        {
            var cards = 0;
            foreach (var (view, name) in Views(page))
            {
                var card = name == null && !(view is Image) && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
                yield return (view, card ? $"card{++cards}" : name);
            }
        }

        string Render()
        {
            var top = FindTop();
            var screen = new StringBuilder();
            screen.AppendLine($"== {(string.IsNullOrEmpty(top.Title) ? top.GetType().Name : top.Title)} ({top.GetType().Name}) ==");
            if (top.ToolbarItems.Any())
                screen.AppendLine("toolbar: " + string.Join(" ", top.ToolbarItems.Select(t => $"[{t.Text}]" + (t.IsEnabled ? "" : "(off)"))));
            _renderers.TryGetValue(top, out var renderers);
            var skip = new HashSet<View>();
            foreach (var (view, name) in Named(top))
            {
                if (skip.Contains(view)) continue;
                var renderer = renderers?.FirstOrDefault(r => r.View == view).Renderer;
                var tappable = view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
                if (renderer != null)
                    screen.AppendLine(renderer.Describe());
                else if (tappable && !(view is Image))
                {
                    var inside = Views(view).Skip(1).ToList();
                    foreach (var v in inside) skip.Add(v.Element);
                    var texts = inside.Select(v => v.Element).OfType<Label>().Select(l => l.Text)
                        .Concat(inside.Select(v => v.Element).OfType<Image>().Select(i => "image " + Source(i.Source)));
                    screen.AppendLine($"  {name}: " + string.Join(" | ", texts));
                }
                else if (view is Image image && tappable)
                    screen.AppendLine($"  image {name} ({Source(image.Source)}) (tap)");
                else if (view is Label label && !string.IsNullOrEmpty(label.Text))
                    screen.AppendLine("  " + label.Text);
                else if (view is InputView input)
                    screen.AppendLine($"  entry {name}: {(input is Entry e && e.IsPassword ? new string('*', input.Text?.Length ?? 0) : input.Text)}");
                else if (view is Button button)
                    screen.AppendLine($"  [{button.Text}]" + (button.IsEnabled ? "" : "(off)"));
                else if (view is WebView web)
                    screen.AppendLine("  web: " + Source(web.Source));
                else if (view is ListView list)
                    RenderList(list, screen);
                else if (view.GetType().Assembly != typeof(View).Assembly && !(view is Layout))
                {
                    var shown = view.GetType().GetProperty("Source")?.GetValue(view) ?? view.GetType().GetProperty("StreamingURL")?.GetValue(view);
                    screen.AppendLine($"  {view.GetType().Name}: {shown}");
                }
            }
            if (_alerts.TryPeek(out var alert))
                screen.AppendLine($"[alert] {alert.Title}: {alert.Message?.Replace(Environment.NewLine, " ")}  ({string.Join(" / ", new[] { alert.Accept, alert.Cancel }.Where(b => b != null))})");
            return screen.ToString().TrimEnd();
        }

        static void RenderList(ListView list, StringBuilder screen)
        {
            var number = 0;
            foreach (var item in list.ItemsSource ?? new object[0])
            {
                var cell = list.ItemTemplate?.CreateContent() as Cell;
                if (cell != null) cell.BindingContext = item;
                var text = cell is TextCell textCell ? $"{textCell.Text} | {textCell.Detail}" : item?.ToString();
                screen.AppendLine($"  {++number}. {text}");
            }
        }

        static string Source(object source)
        {
            switch (source)
            {
                case FileImageSource file: return file.File;
                case StreamImageSource _: return "photo";
                case UriImageSource uri: return uri.Uri?.ToString();
                case UrlWebViewSource url: return url.Url;
                default: return source?.ToString();
            }
        }

        void IObserver<DiagnosticListener>.OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener") listener.Subscribe(this);
        }

        void IObserver<KeyValuePair<string, object>>.OnNext(KeyValuePair<string, object> value)
        {
            var request = value.Value?.GetType().GetProperty("Request")?.GetValue(value.Value) as HttpRequestMessage;
            if (request?.RequestUri?.AbsolutePath.EndsWith("/poll") == true) return;
            if (value.Key.EndsWith("HttpRequestOut.Start")) Interlocked.Increment(ref _httpInFlight);
            else if (value.Key.EndsWith("HttpRequestOut.Stop")) Interlocked.Decrement(ref _httpInFlight);
        }

        void IObserver<DiagnosticListener>.OnCompleted() { }
        void IObserver<DiagnosticListener>.OnError(Exception error) { }
        void IObserver<KeyValuePair<string, object>>.OnCompleted() { }
        void IObserver<KeyValuePair<string, object>>.OnError(Exception error) { }
    }
}
