// Stand-in of a web view's browser engine (what a phone's web view renderer drives): loads an
// address over HTTP with a cookie store and a history, and reads the page's title, text, links
// and first form.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace PhoneStandIn
{
    public sealed class Browser
    {
        readonly HttpClient _http;
        readonly List<(string Url, string Html)> _history = new List<(string, string)>();
        int _index = -1;

        public Browser()
        {
            _http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true });
        }

        public CookieContainer Cookies { get; } = new CookieContainer();
        public string Url { get; private set; }
        public string Html { get; private set; } = "";
        public bool CanGoBack => _index > 0;

        public string Title => Decode(Regex.Match(Html, @"<title>(.*?)</title>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value);

        public string Text => Decode(Regex.Replace(Regex.Replace(Html, @"<(head|script|style|form)[\s\S]*?</\1>", " ", RegexOptions.IgnoreCase), "<[^>]+>", " "));

        public IEnumerable<(string Text, string Href)> Links =>
            Regex.Matches(Html, @"<a\s[^>]*href=""([^""]*)""[^>]*>(.*?)</a>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
                .Select(m => (Decode(Regex.Replace(m.Groups[2].Value, "<[^>]+>", "")), m.Groups[1].Value));

        /// <summary>The names of the first form's fields.</summary>
        public IEnumerable<string> FormFields => Fields(Form).Select(f => f.Key);

        string Form => Regex.Match(Html, @"<form[\s\S]*?</form>", RegexOptions.IgnoreCase).Value;

        /// <summary>Loads an address; loading the page already shown reloads it without a new history entry.</summary>
        public Task Load(string url)
        {
            var uri = Resolve(url);
            return Navigate(new HttpRequestMessage(HttpMethod.Get, uri), uri.ToString() != Url);
        }

        /// <summary>Shows the previous page of the history as it was loaded.</summary>
        public Task GoBack()
        {
            if (CanGoBack) (Url, Html) = _history[--_index];
            return Task.CompletedTask;
        }

        /// <summary>Follows the first link whose text is the given one.</summary>
        public Task Follow(string text)
        {
            var link = Links.FirstOrDefault(l => string.Equals(l.Text.Trim(), text, StringComparison.OrdinalIgnoreCase));
            if (link.Href == null) throw new ArgumentException($"no link {text}");
            return Load(link.Href);
        }

        /// <summary>Submits the first form with its own values and the given ones, as its method and action say.</summary>
        public Task Submit(IDictionary<string, string> values)
        {
            var form = Form;
            if (form.Length == 0) throw new ArgumentException("no form on this page");
            var fields = Fields(form).ToDictionary(f => f.Key, f => f.Value);
            foreach (var value in values) fields[value.Key] = value.Value;
            var action = Resolve(Attribute(form, "action") ?? Url);
            var content = new FormUrlEncodedContent(fields);
            var request = string.Equals(Attribute(form, "method"), "post", StringComparison.OrdinalIgnoreCase)
                ? new HttpRequestMessage(HttpMethod.Post, action) { Content = content }
                : new HttpRequestMessage(HttpMethod.Get, new UriBuilder(action) { Query = content.ReadAsStringAsync().Result }.Uri);
            return Navigate(request, true);
        }

        async Task Navigate(HttpRequestMessage request, bool record)
        {
            using (var response = await _http.SendAsync(request))
            {
                Html = await response.Content.ReadAsStringAsync();
                Url = response.RequestMessage.RequestUri.ToString();
            }
            if (!record)
            {
                _history[_index] = (Url, Html);
                return;
            }
            _history.RemoveRange(_index + 1, _history.Count - _index - 1);
            _history.Add((Url, Html));
            _index++;
        }

        Uri Resolve(string url) => Url == null ? new Uri(url) : new Uri(new Uri(Url), url);

        static IEnumerable<KeyValuePair<string, string>> Fields(string form) =>
            Regex.Matches(form, @"<(input|textarea|select)\s[^>]*>", RegexOptions.IgnoreCase)
                .Select(m => m.Value)
                .Where(tag => Attribute(tag, "name") != null && Attribute(tag, "type") != "submit")
                .Select(tag => new KeyValuePair<string, string>(Attribute(tag, "name"), Attribute(tag, "value") ?? ""));

        static string Attribute(string tag, string name)
        {
            var match = Regex.Match(tag.Substring(0, tag.IndexOf('>') + 1), $@"\s{name}=""([^""]*)""", RegexOptions.IgnoreCase);
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }

        static string Decode(string html) => Regex.Replace(WebUtility.HtmlDecode(html), @"\s+", " ").Trim();
    }
}
