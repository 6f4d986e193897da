/*
 * Runs the broadcaster's screen: the stream view publishes to the stream's RTMP URL while a
 * SignalR hub connection carries chat for that stream. Each appearance opens a new connection to
 * the chathub proxy, registers the NewChatMessage handler and then joins the chat with the
 * stream's GUID; disappearing stops that connection. Incoming messages are moved to the main
 * thread and appended as labels, and the send button invokes the hub's Send method. The hardware
 * back button is swallowed. The stop button asks for confirmation, then stops the stream and pops
 * the page.
 */
using System;
using LorvoNo.Logging;
using LorvoNo.Models;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveStreamingPage : ContentPage
    {
        private readonly StreamObject _streamObject;

        /// <summary>
        /// Replaced on every OnAppearing, together with myHub; OnDisappearing stops whichever
        /// connection is current.
        /// </summary>
        HubConnection connection;

        IHubProxy myHub;

        public LiveStreamingPage(StreamObject streamObject)
        {
            InitializeComponent();

            _streamObject = streamObject;

            LiveStreamView.StreamingURL = _streamObject.RtmpUrl;

            NavigationPage.SetHasNavigationBar(this, false);
            LiveStreamView.UpdateStatus += LiveStreamView_UpdateStatus;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Applied again on each appearance, as well as in the constructor.
            LiveStreamView.StreamingURL = _streamObject.RtmpUrl;


            connection = new HubConnection(Constants.StreamManagerBaseUrl);

            myHub = connection.CreateHubProxy("chathub");

            try
            {
                await connection.Start();

                // Registered before ConnectToChat is invoked, so messages that follow joining
                // reach Handler.
                myHub.On<ChatMessage>("NewChatMessage", Handler);

                await myHub.Invoke("ConnectToChat", _streamObject.StreamGuid);
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", "There was an error connecting to the chat", "Ok");
                LoggingHelper.LogException("Connecting to chat", ex);
            }
        }

        private void Handler(ChatMessage chatMessage)
        {
            // Hub callbacks can arrive off the UI thread, and the label must be added to the
            // layout on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                AddChat(chatMessage.User.FirstName, chatMessage.Content);
            });
        }

        private void AddChat(string name, string message)
        {
            Label label = new Label();
            label.Text = $"{name}: {message}";
            label.Margin = 3;
            label.TextColor = Color.White;
            label.FontAttributes = FontAttributes.Bold;
            label.HorizontalTextAlignment = TextAlignment.Start;
            label.VerticalTextAlignment = TextAlignment.Center;
            StackLayoutMessages.Children.Add(label);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // OnAppearing makes a new connection each time, so this one is stopped.
            connection?.Stop();
        }

        /// <summary>
        /// Returning true cancels the back press, so the broadcast is only left through the stop
        /// button.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        private void LiveStreamView_UpdateStatus(object sender, string e)
        {
            LabelStatus.Text = e;
        }

        private void ButtonFlipCamera_OnClicked(object sender, EventArgs e)
        {
            LiveStreamView.OnFlipCamera();
        }

        private async void Button_OnClicked(object sender, EventArgs e)
        {
            // Empty or whitespace-only text is never sent, but the entry is still cleared below;
            // a failed send keeps the text.
            if (!string.IsNullOrWhiteSpace(EntryMessage.Text))
            {
                // Every message from this page is sent under the fixed name Agent, tagged with a
                // new message GUID and this stream's GUID.
                ChatMessage chatMessage = new ChatMessage()
                {
                    User = new User(){FirstName = "Agent"},
                    Content = EntryMessage.Text,
                    MessageGuid = Guid.NewGuid(),
                    StreamGuid = _streamObject.StreamGuid,
                };

                try
                {
                    await myHub.Invoke("Send", chatMessage);
                }
                catch (Exception ex)
                {
                    await DisplayAlert("Error", "There was an error sending your message", "Ok");
                    LoggingHelper.LogException("Sending chat message", ex);
                    return;
                }
            }

            EntryMessage.Text = "";

        }

        private async void ButtonStop_OnClicked(object sender, EventArgs e)
        {
            // Returns true only when Yes is chosen; No leaves the stream running.
            bool stop = await DisplayAlert("Stop Stream", "Are you sure you want to stop the stream?", "Yes",
                "No");

            if (!stop)
            {
                return;
            }

            // The stream is stopped before the page is popped, and the page's OnDisappearing then
            // stops the chat connection.
            LiveStreamView.OnStopStream();
            await Navigation.PopAsync();
        }
    }
}
