/*
 * Declares a web view whose navigation events are raised from outside through its public
 * OnNavigating and OnNavigated methods, each passing the address, the navigation mode and, once
 * navigation is done, the page's cookies.
 */
using System;
using System.Net;
using Xamarin.Forms;

namespace LorvoNo.Views
{
    /// <summary>
    /// A web view whose Navigating and Navigated events carry the page's cookies; the platform
    /// renderer raises them.
    /// </summary>
    public class CookieWebView : WebView
    {
        /// <summary>
        /// The new modifier hides the base event, so a handler attached through a WebView-typed
        /// reference does not receive these.
        /// </summary>
        public new event WebViewNavigatingHandler Navigating;
        public new event WebViewNavigatedHandler Navigated;

        public void OnNavigating(CookieNavigationEventArgs args)
        {
            // With no subscriber, nothing is raised.
            Navigating?.Invoke(this, args);
        }

        public void OnNavigated(CookieNavigatedEventArgs args)
        {
            Navigated?.Invoke(this, args);
        }
    }

    public class CookieNavigationEventArgs : EventArgs
    {
        public string Url { get; set; }
        public CookieNavigationMode NavigationMode { get; set; }
    }

    public class CookieNavigatedEventArgs : EventArgs
    {
        public CookieCollection Cookies { get; set; }
        public string Url { get; set; }
        public CookieNavigationMode NavigationMode { get; set; }
    }
}
