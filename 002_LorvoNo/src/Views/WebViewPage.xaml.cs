/*
 * Shows a web page from the given URL, with Back and Home buttons in the toolbar. The loading
 * overlay appears when navigation starts and disappears when it ends. After each navigation the
 * page reads the agent name from the login cookie into LocalAppData. Handlers are attached in the
 * constructor, removed when the page disappears, and attached again when it appears. Each time it
 * appears, the start URL is loaded again.
 */
using LorvoNo.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebViewPage : ContentPage
	{
		private ToolbarItem backButton;
		private ToolbarItem homeButton;
		private string _url;
		private LoadingOverlay _loading;

		public WebViewPage (string source)
		{
			InitializeComponent ();

			// The overlay is added to and removed from RootGrid, the page's root layout.
			_loading = new LoadingOverlay(RootGrid);

			_url = source;

			hybridWebView.Source = _url;
			hybridWebView.Navigating += HybridWebView_Navigating;
			hybridWebView.Navigated += HybridWebView_Navigated;

			backButton = new ToolbarItem();
			backButton.Text = "Back";
			backButton.Clicked += BackButton_Clicked;
			ToolbarItems.Add(backButton);

			homeButton = new ToolbarItem();
			homeButton.Text = "Home";
			homeButton.Clicked += HomeButton_Clicked;
			ToolbarItems.Add(homeButton);
		}

		private void BackButton_Clicked(object sender, System.EventArgs e)
		{
			hybridWebView.GoBack();
		}

		private void HomeButton_Clicked(object sender, System.EventArgs args)
		{
			// Home leaves this page and returns to the one beneath it; the pop is not awaited.
			Navigation.PopAsync();
		}

		private void HybridWebView_Navigated(object sender, CookieNavigatedEventArgs args)
		{
			_loading.Hide();

			// The cookies are copied into a typed list so LINQ can search them.
			var cookies = new List<Cookie>();
			foreach (Cookie cookie in args.Cookies)
			{
				cookies.Add(cookie);
			}
			// Takes the text before the first '%'. A value such as "jdoe%7C123" gives "jdoe". With
			// no matching cookie, the chain gives null.
			var agentName = cookies.FirstOrDefault(cookie => cookie.Name.StartsWith("wordpress_logged_in"))?.Value?.Split('%').FirstOrDefault();

			// A missing or blank name leaves the previously stored agent name in place.
			if(!string.IsNullOrWhiteSpace(agentName))
			{
				LocalAppData.Instance.AgentName = agentName;
			}

			// Back is on only while the web view has a page to go back to.
			backButton.IsEnabled = hybridWebView.CanGoBack;
		}

		private void HybridWebView_Navigating(object sender, CookieNavigationEventArgs args)
		{
			_loading.Show();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// OnDisappearing takes the handlers off, so they go back on here; taking each off
			// first keeps the constructor's from being added twice.
			hybridWebView.Navigating -= HybridWebView_Navigating;
			hybridWebView.Navigating += HybridWebView_Navigating;
			hybridWebView.Navigated -= HybridWebView_Navigated;
			hybridWebView.Navigated += HybridWebView_Navigated;
			homeButton.Clicked -= HomeButton_Clicked;
			homeButton.Clicked += HomeButton_Clicked;
			backButton.Clicked -= BackButton_Clicked;
			backButton.Clicked += BackButton_Clicked;

			// Setting the source again reloads the start URL, so coming back to this page resets
			// the browsing.
			hybridWebView.Source = _url;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			// Handlers are removed when the page disappears and added again in OnAppearing.
			hybridWebView.Navigating -= HybridWebView_Navigating;
			hybridWebView.Navigated -= HybridWebView_Navigated;
			homeButton.Clicked -= HomeButton_Clicked;
			backButton.Clicked -= BackButton_Clicked;
		}

		void WebViewMain_Navigating(object sender, WebNavigatingEventArgs e)
		{
			
		}
	}

	/// <summary>
	/// Handler types whose arguments carry the cookies along with the navigation.
	/// </summary>
	public delegate void WebViewNavigatedHandler(object sender, CookieNavigatedEventArgs args);
	public delegate void WebViewNavigatingHandler(object sender, CookieNavigationEventArgs args);

	public enum CookieNavigationMode
	{
		Back,
		Forward,
		New,
		Refresh,
		Reset
	}
}
