/*
 * Shows a popup with contact details for the agent behind a stream. The constructor keeps the
 * stream object and builds a loading overlay over RootGrid. Each OnAppearing fetches the agent
 * record from the stream manager API by the stream's AgentId, then fills the description and
 * contact buttons. Each contact button is shown only when its field is non-blank, and its click
 * handler reads the _agentInfo stored by the load. A failed load alerts the user, logs the error
 * and closes the popup.
 */
using System;
using System.Net.Http;
using LorvoNo.Controls;
using LorvoNo.Logging;
using LorvoNo.Models;
using Newtonsoft.Json;

using Plugin.Messaging;

using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AgentInfoPopup : PopupPage
	{
	    /// <summary>
	    /// Covers RootGrid while the request runs; it is shown at the start of each load and hidden
	    /// in finally, whether the load succeeded or not.
	    /// </summary>
	    private readonly LoadingOverlay _loadingOverlay;
        private readonly StreamObject _streamObject;

	    private bool _hasLoaded;
	    /// <summary>
	    /// Null until a load succeeds; the click handlers read it, and their buttons only become
	    /// visible once it is set.
	    /// </summary>
	    private Agent _agentInfo;

	    private HttpClient client = new HttpClient();

        public AgentInfoPopup (StreamObject streamObject)
		{
		    _streamObject = streamObject;

			InitializeComponent ();

            // Create the loading overlay
		    _loadingOverlay =  new LoadingOverlay(RootGrid);
		}

	    protected override async void OnAppearing()
	    {
	        base.OnAppearing();

	        try
	        {
	            _hasLoaded = true;
	            
                // Show the loading overlay
	            _loadingOverlay.Show();

                // Create a new request to get the Agent info from the RestAPI
	            HttpResponseMessage agentInfoResponse = await client.GetAsync($"{Constants.StreamManagerBaseUrl}/api/agent?id={_streamObject.AgentId}");
                // Get the result
	            string resultContent = await agentInfoResponse.Content.ReadAsStringAsync();

	            // Was the request successful?
	            if (!agentInfoResponse.IsSuccessStatusCode)
	            {
	                // Turns an HTTP error into an exception whose message is the response body, so
	                // the catch below handles it like a network or parsing failure and logs that
	                // body.
	                throw new Exception(resultContent);
	            }

                // Deserialize the result to a boject
	            _agentInfo = JsonConvert.DeserializeObject<Agent>(resultContent);

                // Set the text for the description and set it to be visible if there is information to show
	            LabelDescription.IsVisible = !string.IsNullOrWhiteSpace(_agentInfo.Description);
	            LabelDescription.Text = _agentInfo.Description;
	            ButtonCall.IsVisible = !string.IsNullOrWhiteSpace(_agentInfo.PhoneNumber);
	            ButtonEmail.IsVisible = !string.IsNullOrWhiteSpace(_agentInfo.Email);
	            ButtonWebsite.IsVisible = !string.IsNullOrWhiteSpace(_agentInfo.Website);
	            ButtonTwitter.IsVisible = !string.IsNullOrWhiteSpace(_agentInfo.Twitter);
	            ButtonFacebook.IsVisible = !string.IsNullOrWhiteSpace(_agentInfo.Facebook);
	        }
	        catch (Exception ex)
	        {
	            // Show an alert
	            await DisplayAlert("Error", "There was an error loading the Agent info", "Ok");

                // Log the exception
	            LoggingHelper.LogException("LoadingAgentInfo", ex);

	            // Close this page
	            await Navigation.PopPopupAsync();
	        }
	        finally
	        {
                // Hide the loading overlay
	            _loadingOverlay.Hide();
	        }
	    }

	    private void ButtonCall_OnClicked(object sender, EventArgs e)
	    {
	        if (CrossMessaging.Current.PhoneDialer.CanMakePhoneCall)
	        {
	            // Dials only when the device reports it can make calls; otherwise the tap does
	            // nothing.
	            CrossMessaging.Current.PhoneDialer.MakePhoneCall(_agentInfo.PhoneNumber);
	        }
	    }

	    private void ButtonEmail_OnClicked(object sender, EventArgs e)
	    {
            var emailMessenger = CrossMessaging.Current.EmailMessenger;
	        if (emailMessenger.CanSendEmail)
	        {
	            // The house address is the subject and is named again in the body.
	            emailMessenger.SendEmail(_agentInfo.Email, _streamObject.HouseAddress,
	                $"I saw your live stream of {_streamObject.HouseAddress} and was interested in discussing this house with your further");
	        }
	    }

	    private void ButtonWebsite_OnClicked(object sender, EventArgs e)
	    {
	        try
	        {
	            // new Uri throws on text that is not an absolute URI, so a malformed website value
	            // is caught and the tap is ignored; the Twitter and Facebook buttons behave the
	            // same way.
	            Device.OpenUri(new Uri(_agentInfo.Website));
	        }
	        catch (Exception)
	        {
	        }
	    }

	    private void ButtonTwitter_OnClicked(object sender, EventArgs e)
	    {
	        try
	        {
	            Device.OpenUri(new Uri(_agentInfo.Twitter));
	        }
	        catch (Exception)
	        {
	        }
    }

	    private void ButtonFacebook_OnClicked(object sender, EventArgs e)
	    {
	        try
	        {
	            Device.OpenUri(new Uri(_agentInfo.Facebook));
	        }
	        catch (Exception)
	        {
	        }
    }
	}
}
