/*
 * Plays a stream's viewing URL and joins a SignalR chat hub scoped to that stream. The media
 * player and the hub connection are started each time the page appears and torn down each time it
 * disappears. The connection and hub proxy are shared fields between those steps and the send
 * button. Incoming hub messages become labels appended on the main thread. Sending requires a
 * stored user with a session; without one, a user-creation popup is shown instead.
 */
using System;
using LorvoNo.Logging;
using LorvoNo.Models;
using Rg.Plugins.Popup.Extensions;
using Microsoft.AspNet.SignalR.Client;
using Plugin.MediaManager;
using Plugin.MediaManager.Abstractions;
using Plugin.MediaManager.Abstractions.EventArguments;
using Plugin.MediaManager.Abstractions.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveStreamViewingPage
    {
        readonly StreamObject _streamObject;
        /// <summary>
        /// Looked up on every access from the shared CrossMediaManager instance, so Play and Stop
        /// act on that global player.
        /// </summary>
        IPlaybackController PlaybackController => CrossMediaManager.Current.PlaybackController;

        /// <summary>
        /// Set in OnAppearing and cleared in OnDisappearing; outside that window both are null.
        /// </summary>
        HubConnection connection;
        IHubProxy myHub;
        
        public LiveStreamViewingPage(StreamObject streamObject)
        {
            _streamObject = streamObject;
            InitializeComponent();

            // Opens a popup describing the agent for this same stream object.
            var toolbarItemAgent = new ToolbarItem()
            {
                Text = "Agent",
                Priority = 0
            };
            toolbarItemAgent.Clicked += ToolbarItemAgentOnClicked;

            ToolbarItems.Add(toolbarItemAgent);
        }

        async void ToolbarItemAgentOnClicked(object sender, EventArgs eventArgs)
        {
            await Navigation.PushPopupAsync(new AgentInfoPopup(_streamObject));
        }

        void VideoPlayerOnStatusChanged(object sender, StatusChangedEventArgs statusChangedEventArgs)
        {
            switch (statusChangedEventArgs.Status)
            {
                case MediaPlayerStatus.Stopped:
                    break;
                case MediaPlayerStatus.Paused:
                    break;
                case MediaPlayerStatus.Playing:
                    break;
                case MediaPlayerStatus.Loading:
                    break;
                case MediaPlayerStatus.Buffering:
                    break;
                case MediaPlayerStatus.Failed:
                    break;
            }
        }

        protected override async void OnAppearing()
        {
            // The source is assigned before Play so the controller has media to start.
            videoView.Source = _streamObject.ViewingUrl;

            await PlaybackController.Play();

            // A new connection is built on every appearance because OnDisappearing discards the
            // previous one.
            connection  = new HubConnection(Constants.StreamManagerBaseUrl);
            myHub = connection.CreateHubProxy("chathub");
            try
            {
                await connection.Start();

                // The handler is registered before ConnectToChat is invoked, so messages sent once
                // this client joins the stream's chat are not missed.
                myHub.On<ChatMessage>("NewChatMessage", Handler);
                await myHub.Invoke("ConnectToChat", _streamObject.StreamGuid);
            }
            catch (Exception ex)
            {
                // Reached if Start or either hub call throws; playback that already started keeps
                // running, only chat is unavailable.
                await DisplayAlert("Error", "There was an error connecting to the chat", "Ok");
                LoggingHelper.LogException("Connecting to chat", ex);
            }
        }

        protected override void OnDisappearing()
        {
            // Nulling both fields means a later send attempt cannot reuse a stopped connection.
            connection?.Stop();
            connection = null;
            myHub = null;

            PlaybackController.Stop();
            base.OnDisappearing();
        }
        
        /// <summary>
        /// Hub callbacks may run off the UI thread, and Label creation and layout changes must
        /// happen on the main thread.
        /// </summary>
        void Handler(ChatMessage chatMessage)
        {
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    AddChat(chatMessage.User.FirstName, chatMessage.Content);
                });
        }

        /// <summary>
        /// Labels are only ever appended, so the list grows for as long as the page stays open.
        /// </summary>
        void AddChat(string name, string message)
        {
            var label = new Label
            {
                Text = $"{name}: {message}",
                Margin = 3,
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
            };

            StackLayoutMessages.Children.Add(label);
        }
        async void Button_OnClicked(object sender, EventArgs e)
        {
            // Without a user or session, no message is sent and the typed text stays in the entry.
            if (LocalAppData.Instance.UserObject == null || LocalAppData.Instance.UserObject.SessionGuid == null)
            {
                await Navigation.PushPopupAsync(new UserCreation());
                return;
            }

            // Empty or whitespace-only text is silently ignored.
            if (LocalAppData.Instance.UserObject != null && !string.IsNullOrWhiteSpace(EntryMessage.Text))
            {
                try
                {
                    // Each send gets a fresh MessageGuid, so retrying the same text produces a
                    // distinct message.
                    await myHub.Invoke("Send", new ChatMessage()
                    {
                        User = LocalAppData.Instance.UserObject,
                        Content = EntryMessage.Text,
                        MessageGuid = Guid.NewGuid(),
                        StreamGuid = _streamObject.StreamGuid,
                    });
                }
                catch (Exception ex)
                {
                    await DisplayAlert("Error", "There was an error sending your message", "Ok");
                    LoggingHelper.LogException("Sending chat message", ex);
                    // Returning here skips the clear below, leaving the text in place for another
                    // attempt.
                    return;
                }

                EntryMessage.Text = "";
            }
        }
    }
}
