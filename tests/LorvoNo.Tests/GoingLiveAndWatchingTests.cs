/*
 * End-to-end tests of live streaming in the app: setting up and starting a stream, chatting on the
 * streaming and viewing pages, and the agent popup. Each test instance resets the shared app
 * through the fixture and logs in as an agent against the test server, so every test starts on the
 * home page with a valid session. Streams reads the server's stream list over HTTP, JoinChat opens
 * a chat connection from outside the app, and Printed captures the lines the app prints while a
 * command runs. Tests that stop the server or set environment variables undo this in finally
 * blocks because the whole collection shares one fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Net.Http;
using System.Threading.Tasks;
using LorvoNo.Models;
using LorvoNo.Views;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Plugin.Connectivity.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xunit;
using static Plugin.Connectivity.CrossConnectivity;

namespace LorvoNo.Tests
{
    /// <summary>
    /// The "app" collection shares one AppFixture, so these tests run one after another on the same
    /// phone and server; state left behind by one test is what Reset and the constructor must undo.
    /// </summary>
    [Collection("app")]
    public class GoingLiveAndWatchingTests
    {
        readonly AppFixture _app;

        public GoingLiveAndWatchingTests(AppFixture app)
        {
            _app = app;
            _app.Reset();
            // Login returns a session token from the server, which the setup flow uses when it
            // creates a stream.
            LocalAppData.Instance.AgentSessionToken = ServerJobTests.Login("alice", "alice-pass");
            // MinValue puts the last stream far in the past. SetupBranchesSendNothingOrResume sets
            // a recent time and a saved stream to reach the Continue Stream prompt.
            LocalAppData.Instance.LastStreamed = DateTime.MinValue;
        }

        /// <summary>
        /// Result blocks the test thread until the server's JSON list has been read and
        /// deserialized.
        /// </summary>
        List<StreamObject> Streams() =>
            JsonConvert.DeserializeObject<List<StreamObject>>(new HttpClient().GetStringAsync(_app.ServerUrl + "/api/stream").Result);

        /// <summary>A viewer's or agent's chat connection from outside the app, joined to the stream's group.</summary>
        async Task<(IHubProxy Hub, List<ChatMessage> Received)> JoinChat(Guid stream)
        {
            var connection = new HubConnection(_app.ServerUrl);
            var hub = connection.CreateHubProxy("chathub");
            var received = new List<ChatMessage>();
            // Messages arrive on the chat client's own thread, so received is locked here and
            // again wherever a test reads it.
            hub.On<ChatMessage>("NewChatMessage", message => { lock (received) received.Add(message); });
            // The connection must be started before ConnectToChat is invoked, and that call
            // carries the stream's GUID so this client receives messages for that stream.
            await connection.Start();
            await hub.Invoke("ConnectToChat", stream);
            return (hub, received);
        }

        [Fact]
        public async Task SetupCreatesTheStreamWithThumbnailAndTheStreamingPageChats()
        {
            // The photo path reaches the app through LORVONO_CAMERA_PHOTO; the same bytes are
            // compared with the created stream's thumbnail below.
            var photo = Path.Combine(_app.Home, "house.jpg");
            File.WriteAllBytes(photo, new byte[] { 0xff, 0xd8, 7, 7 });
            Environment.SetEnvironmentVariable("LORVONO_CAMERA_PHOTO", photo);
            try
            {
                _app.Do("open LiveStreamSetup");
                _app.Do("type EntryTitle Sunny loft");
                _app.Do("type EntryAddress 1 Main St");
                // Reset clears the connection-type override, so the WIFI warning appears;
                // answering yes moves on to the thumbnail prompt.
                Assert.Contains("[alert] No WIFI", _app.Do("click Start Live Stream"));
                Assert.Contains("[alert] Thumbnail", _app.Do("yes"));
                var screen = "";
                // The final yes takes the photo and goes live, so the Java lines and the screen
                // are captured from that one command.
                var java = _app.Printed(() => screen = _app.Do("yes"));
                // The stream the app created is read back from LocalAppData to get its RTMP URL
                // and GUID for the checks below.
                var created = LocalAppData.Instance.LiveStreamObject;
                Assert.Contains("java: call net/sydabex/yasea/SrsPublisher.startCamera ()V", java);
                Assert.Contains($"java: call net/sydabex/yasea/SrsPublisher.startPublish (Ljava/lang/String;)V \"{created.RtmpUrl}\"", java);
                Assert.Contains($"camera: publishing to {created.RtmpUrl}", screen);
                Assert.Equal(new byte[] { 0xff, 0xd8, 7, 7 }, created.ThumbnailImage);
                Assert.Contains(Streams(), s => s.StreamGuid == created.StreamGuid && s.StreamTitle == "Sunny loft");
                // LastStreamed must have been set at this start, within the last minute.
                Assert.True(DateTime.Now - LocalAppData.Instance.LastStreamed < TimeSpan.FromMinutes(1));

                var viewer = await JoinChat(created.StreamGuid);
                await viewer.Hub.Invoke("Send", new ChatMessage { User = new User { FirstName = "Vera" }, Content = "Is the loft sunny?", StreamGuid = created.StreamGuid });
                // WaitFor polls the screen because the message reaches the app asynchronously over
                // its chat connection.
                _app.WaitFor("Vera: Is the loft sunny?");
                // Send is clicked once with an empty entry; the received list asserted below shows
                // that this sent nothing.
                _app.Do("click Send");
                _app.Do("type EntryMessage Very sunny");
                _app.Do("click Send");
                _app.WaitFor("Agent: Very sunny");
                // The viewer receives its own message and the app's, in the order sent, which
                // shows the app's message went to the stream's group.
                lock (viewer.Received) Assert.Equal(new[] { "Is the loft sunny?", "Very sunny" }, viewer.Received.ConvertAll(m => m.Content));
                // The app leaves the streaming page and comes back. After the next message, the
                // pause gives any duplicate time to arrive, and exactly one copy may be on screen.
                _app.Do("open StartupAnimation");
                _app.Do("back");
                await viewer.Hub.Invoke("Send", new ChatMessage { User = new User { FirstName = "Vera" }, Content = "Still there?", StreamGuid = created.StreamGuid });
                _app.WaitFor("Vera: Still there?");
                Thread.Sleep(500);
                Assert.Single(Regex.Matches(_app.Phone.Screen(), "Vera: Still there"));

                // Back does not leave the streaming page while it is live.
                Assert.Contains("(LiveStreamingPage)", _app.Do("back"));
                Assert.Contains("[alert] Stop Stream", _app.Do("click Stop"));
                // Declining the stop alert keeps the stream running on the same page.
                Assert.Contains("(LiveStreamingPage)", _app.Do("no"));
                Assert.Contains("SrsPublisher.switchCameraFace (I)V 1", _app.Printed(() => _app.Do("click Flip")));
                _app.Do("click Stop");
                // Confirming stop prints both stopPublish and stopCamera and returns to the setup
                // page.
                java = _app.Printed(() => screen = _app.Do("yes"));
                Assert.Contains("(LiveStreamSetup)", screen);
                Assert.Contains("SrsPublisher.stopPublish ()V", java);
                Assert.Contains("SrsPublisher.stopCamera ()V", java);
            }
            finally
            {
                // Clearing the variable keeps later tests in the same process from taking this
                // photo.
                Environment.SetEnvironmentVariable("LORVONO_CAMERA_PHOTO", null);
            }
        }

        [Fact]
        public void SetupBranchesSendNothingOrResume()
        {
            // The stream count taken before the test; every refused branch below must leave it
            // unchanged.
            var count = Streams().Count;
            _app.Do("open LiveStreamSetup");
            Assert.Contains("[alert] No Title", _app.Do("click Start Live Stream"));
            _app.Do("ok");
            _app.Do("type EntryTitle Barn");
            Assert.Contains("[alert] No Address", _app.Do("click Start Live Stream"));
            _app.Do("ok");
            _app.Do("type EntryAddress 2 Farm Rd");
            _app.Do("click Start Live Stream");
            // Declining the no-WIFI alert stays on the setup page without creating a stream.
            Assert.Contains("(LiveStreamSetup)", _app.Do("no"));

            // With WiFi reported, the WIFI warning is skipped; denied storage gives its alert and
            // is followed by the camera permission question.
            Current.ConnectionTypesOverride = new[] { ConnectionType.WiFi };
            CrossPermissions.Current.SetFixedStatus(Permission.Storage, PermissionStatus.Denied);
            Assert.Contains("[alert] Storage Access Denied", _app.Do("click Start Live Stream"));
            Assert.Contains("[alert] No camera permission", _app.Do("ok"));
            _app.Do("no");
            Assert.Equal(count, Streams().Count);

            CrossPermissions.Current.SetFixedStatus(Permission.Storage, null);
            // A random token the server does not recognise gives Unauthorized; the app then resets
            // the token to Guid.Empty and goes home.
            LocalAppData.Instance.AgentSessionToken = Guid.NewGuid();
            _app.Do("click Start Live Stream");
            Assert.Contains("[alert] Error: There was an error connecting to the server Unauthorized", _app.Do("no"));
            Assert.Contains("(HomePage)", _app.Do("ok"));
            Assert.Equal(Guid.Empty, LocalAppData.Instance.AgentSessionToken);
            Assert.Equal(count, Streams().Count);

            // A LastStreamed five hours back, together with a saved stream object, brings up
            // Continue Stream on opening setup, and yes publishes to the saved URL.
            LocalAppData.Instance.LastStreamed = DateTime.Now.AddHours(-5);
            LocalAppData.Instance.LiveStreamObject = new StreamObject { RtmpUrl = "rtmp://127.0.0.1/live/earlier", StreamGuid = Guid.NewGuid() };
            Assert.Contains("[alert] Continue Stream", _app.Do("open LiveStreamSetup"));
            Assert.Contains("camera: publishing to rtmp://127.0.0.1/live/earlier", _app.Do("yes"));
            _app.Reset();
            _app.Do("open LiveStreamSetup");
            // After Reset, answering no to the continue prompt shows the empty setup form.
            Assert.Contains("entry EntryTitle", _app.Do("no"));
        }

        [Fact]
        public void WithoutTheChatServerBothChatPagesSayErrorAndKeepTheText()
        {
            // A user is set so that Send tries the chat connection directly, instead of opening
            // UserCreation as it does in the viewing test, where UserObject is null.
            LocalAppData.Instance.UserObject = new User { FirstName = "Vera", SessionGuid = Guid.NewGuid() };
            var stream = new StreamObject { StreamGuid = Guid.NewGuid(), RtmpUrl = "rtmp://127.0.0.1/live/down", ViewingUrl = "http://127.0.0.1/live/down.m3u8" };
            // With the server stopped, both chat pages fail to connect; the finally block starts
            // it again for the rest of the collection.
            _app.StopServer();
            try
            {
                // Each page is built by a factory so that it is constructed inside Invoke on the
                // main thread.
                foreach (var page in new Func<Page>[] { () => new LiveStreamingPage(stream), () => new LiveStreamViewingPage(stream) })
                {
                    _app.Phone.Main.Invoke(() => _app.Phone.App.MainPage.Navigation.PushAsync(page()));
                    // The connection error appears after the push has finished, so WaitFor is used
                    // rather than a single screen read.
                    Assert.Contains("[alert] Error: There was an error connecting to the chat", _app.WaitFor("[alert]"));
                    _app.Do("ok");
                    _app.Do("type EntryMessage Anyone there?");
                    Assert.Contains("[alert] Error: There was an error sending your message", _app.Do("click Send"));
                    // After the send error, the typed text is still in the entry.
                    Assert.Contains("entry EntryMessage: Anyone there?", _app.Do("ok"));
                }
            }
            finally
            {
                _app.StartServer();
            }
        }

        [Fact]
        public async Task ViewingPagePlaysChatsAndOpensTheAgent()
        {
            // Another agent account creates the stream through the server, so the grid has a card
            // to tap.
            var stream = ServerJobTests.CreateStream("bob", "bob-pass", "Watched house");
            var agent = await JoinChat(stream.StreamGuid);
            // With no user, sending a message first goes through UserCreation.
            LocalAppData.Instance.UserObject = null;
            _app.Do("tap ImageLiveStream");
            while (_app.Phone.Alert != null) _app.Do("ok");
            // The card's name is the text before the first colon on the screen line that shows the
            // title; the tap command uses that name.
            var card = _app.Phone.Screen().Split('\n').First(line => line.Contains("Watched house")).Trim().Split(':')[0];
            Assert.Contains($"Video playing: {stream.ViewingUrl}", _app.Printed(() => _app.Do("tap " + card)));

            await agent.Hub.Invoke("Send", new ChatMessage { User = new User { FirstName = "Agent" }, Content = "Welcome in", StreamGuid = stream.StreamGuid });
            _app.WaitFor("Agent: Welcome in");
            _app.Do("type EntryMessage How old is it?");
            Assert.Contains("(UserCreation)", _app.Do("click Send"));
            _app.Do("type FirstNameEntry Vera");
            _app.Do("click Create");
            // After the user is created, Send posts the pending text and clears the entry. The
            // added newline lets the check match an entry line that ends right after the colon and
            // space.
            var screen = _app.Do("click Send");
            Assert.Contains("entry EntryMessage: \n", screen + "\n");
            _app.WaitFor("Vera: How old is it?");
            lock (agent.Received) Assert.Contains(agent.Received, m => m.Content == "How old is it?" && m.User.FirstName == "Vera");

            // This agent's popup shows Call but not Email, so the buttons depend on which contact
            // fields the agent has.
            var popup = _app.Do("toolbar Agent");
            Assert.Contains("[Call Agent]", popup);
            Assert.DoesNotContain("[Email Agent]", popup);
            Assert.Contains("Dialling: 555-0202", _app.Printed(() => _app.Do("click Call Agent")));
            _app.Do("back");
            // The first back closes the popup; the second leaves the viewing page, which stops the
            // video.
            Assert.Contains("Video stopped", _app.Printed(() => _app.Do("back")));
        }

        [Fact]
        public void AgentPopupShowsTheSetFieldsAndClosesOnAnUnknownAgent()
        {
            // Agent 1 has every contact field set, so all five buttons are expected.
            _app.Phone.Main.Invoke(() => _app.Phone.App.MainPage.Navigation.PushPopupAsync(new AgentInfoPopup(new StreamObject { AgentId = 1, HouseAddress = "1 Main St" })));
            // help only returns the current screen after the popup has been pushed.
            var screen = _app.Do("help");
            Assert.Contains("Family homes in the north end", screen);
            foreach (var button in new[] { "[Call Agent]", "[Email Agent]", "[Agent's Website]", "[Agent's Twitter]", "[Agent's Facebook]" })
                Assert.Contains(button, screen);
            var printed = _app.Printed(() =>
            {
                _app.Do("click Email Agent");
                _app.Do("click Agent's Website");
                _app.Do("click Agent's Twitter");
                _app.Do("click Agent's Facebook");
            });
            Assert.Contains("To: alice@agents.example", printed);
            Assert.Contains("I saw your live stream of 1 Main St", printed);
            Assert.Contains("open https://alice.agents.example/", printed);
            Assert.Contains("open https://twitter.example/alicehomes", printed);
            Assert.Contains("open https://facebook.example/alicehomes", printed);
            _app.Reset();

            // An AgentId the server does not know gives a load error, and dismissing it returns to
            // the home page.
            _app.Phone.Main.Invoke(() => _app.Phone.App.MainPage.Navigation.PushPopupAsync(new AgentInfoPopup(new StreamObject { AgentId = 999 })));
            Assert.Contains("[alert] Error: There was an error loading the Agent info", _app.Do("help"));
            Assert.Contains("(HomePage)", _app.Do("ok"));
        }
    }
}
