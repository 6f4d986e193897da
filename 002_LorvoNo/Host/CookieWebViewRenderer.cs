/*
 * Drives a Browser for one CookieWebView: it loads on construction and whenever Source changes to
 * a nonempty URL, and goes back in history on GoBackRequested. Every navigation, including the
 * link and submit verbs from Command, is chained onto _loading so they run one after another. Each
 * one raises OnNavigating, awaits the load, updates CanGoBack and raises OnNavigated with the
 * page's cookies. Describe renders the page as text, and Dispose unhooks both view events.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using LorvoNo.Views;
using PhoneStandIn;
using Xamarin.Forms;

namespace LorvoNo.Host
{
    /// <summary>
    /// The platform web view behind a CookieWebView: loads its Source in the browser, raises
    /// Navigating and Navigated with the cookies the browser holds for the page, and goes back in
    /// the browser's history.
    /// </summary>
    public sealed class CookieWebViewRenderer : IViewRenderer
    {
        readonly CookieWebView _view;
        readonly Browser _browser = new Browser();
        /// <summary>
        /// Tail of the navigation chain; it starts completed so the first Navigate runs at once.
        /// </summary>
        Task _loading = Task.CompletedTask;

        public CookieWebViewRenderer(CookieWebView view)
        {
            _view = view;
            _view.PropertyChanged += OnPropertyChanged;
            ((IWebViewController) _view).GoBackRequested += OnGoBackRequested;
            LoadSource();
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WebView.SourceProperty.PropertyName) LoadSource();
        }

        void LoadSource()
        {
            // Only URL sources load; a null or empty URL and other source kinds are ignored.
            if (_view.Source is UrlWebViewSource source && !string.IsNullOrEmpty(source.Url))
                Navigate(CookieNavigationMode.New, () => _browser.Load(source.Url));
        }

        void OnGoBackRequested(object sender, EventArgs e) => Navigate(CookieNavigationMode.Back, _browser.GoBack);

        void Navigate(CookieNavigationMode mode, Func<Task> load)
        {
            // Each navigation awaits the one before it, so two quick Source changes load in order
            // instead of running together on the one browser.
            _loading = Then(_loading, mode, load);
        }

        async Task Then(Task previous, CookieNavigationMode mode, Func<Task> load)
        {
            await previous;
            _view.OnNavigating(new CookieNavigationEventArgs { Url = _browser.Url, NavigationMode = mode });
            try
            {
                await load();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[web] {ex.Message}");
            }
            ((IWebViewController) _view).CanGoBack = _browser.CanGoBack;
            // Before any page has loaded Url is null, and an empty collection is used since a Uri
            // cannot be built from it.
            var cookies = _browser.Url == null ? new System.Net.CookieCollection() : _browser.Cookies.GetCookies(new Uri(_browser.Url));
            _view.OnNavigated(new CookieNavigatedEventArgs { Url = _browser.Url, Cookies = cookies, NavigationMode = mode });
        }

        public string Describe()
        {
            var text = _browser.Text;
            var screen = new StringBuilder($"  web: {_browser.Url} ({_browser.Title})");
            // Page text is cut to its first 300 characters plus "...": a 450-character page shows
            // 300 then the dots.
            screen.Append(Environment.NewLine + "    " + (text.Length > 300 ? text.Substring(0, 300) + "..." : text));
            foreach (var link in _browser.Links)
                screen.Append(Environment.NewLine + $"    link: {link.Text}");
            if (_browser.FormFields.Any())
                screen.Append(Environment.NewLine + $"    form: {string.Join(", ", _browser.FormFields)} (submit FIELD=VALUE ...)");
            return screen.ToString();
        }

        public bool Command(string verb, string argument)
        {
            switch (verb)
            {
                case "link":
                    Navigate(CookieNavigationMode.New, () => _browser.Follow(argument));
                    return true;
                case "submit":
                    // "user=x pass=a=b flag" gives user→x, pass→a=b (split at the first = only)
                    // and flag→""; a repeated field name makes ToDictionary throw.
                    var values = argument.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(pair => pair.Split('=', 2))
                        .ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : "");
                    Navigate(CookieNavigationMode.New, () => _browser.Submit(values));
                    return true;
            }
            // Any other verb is left unhandled and reported as false.
            return false;
        }

        public void Dispose()
        {
            _view.PropertyChanged -= OnPropertyChanged;
            ((IWebViewController) _view).GoBackRequested -= OnGoBackRequested;
        }
    }
}
