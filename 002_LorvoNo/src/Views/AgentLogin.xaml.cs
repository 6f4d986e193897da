/*
 * Logs an agent in by sending the trimmed, escaped username and password to the stream manager's
 * login endpoint, storing the returned GUID as the session token and moving on to live stream
 * setup. The loading overlay created in the constructor is shown during the request and hidden in
 * the finally block on every path.
 */
using System;
using System.Net;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorvoNo.Controls;
using LorvoNo.Logging;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AgentLogin : ContentPage
    {
        private LoadingOverlay _loadingOverlay;

        public AgentLogin ()
        {
            InitializeComponent ();
            // RootGrid exists only after InitializeComponent, so the overlay must be created here.
            _loadingOverlay = new LoadingOverlay(RootGrid);
        }

        private async void LoginButton_OnClicked(object sender, EventArgs e)
        {
            try
            {
                _loadingOverlay.Show();
                var httpClient = new HttpClient();
                // Escaping keeps characters such as & or = in credentials from splitting the query
                // string.
                var loginReturn = await httpClient.GetAsync(Constants.StreamManagerBaseUrl + $"/api/agent/login?username={Uri.EscapeDataString(usernameEntry.Text.Trim())}&password={Uri.EscapeDataString(passwordEntry.Text.Trim())}");
                var loginReturnString = await loginReturn.Content.ReadAsStringAsync();

                if (loginReturn.StatusCode != HttpStatusCode.OK)
                {
                    // Returning here still runs the finally block, so the overlay is hidden.
                    await DisplayAlert("Failed login", "Your username or password was incorrect", "Ok");
                    return;
                }

                // The body is a JSON-quoted GUID, so quotes are stripped first; a malformed body
                // makes Guid.Parse throw, which the catch below handles.
                LocalAppData.Instance.AgentSessionToken = Guid.Parse(loginReturnString.Replace("\"", ""));
                await Navigation.PushAsync(new LiveStreamSetup());
            }
            catch (Exception ex)
            {
                // This also catches a null entry text, because Trim on null throws, and network
                // failures.
                await DisplayAlert("Error", "There was an error while logging in", "Ok");
                LoggingHelper.LogException("Agent login", ex);
            }
            finally
            {
                _loadingOverlay.Hide();
            }
        }

        private async void ButtonRegister_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new WebViewPage(Constants.PageAgentRegister));
        }
    }
}
