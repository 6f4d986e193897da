/*
 * Drives the app through its text-command fixture against a live stream server, checking the
 * stream grid, agent login, user creation and category caching, and how each reacts when the
 * server is stopped. Tests share one fixture through the "app" collection, and the constructor
 * resets it so each test starts from a common state. Tests that stop the server restart it in a
 * finally block so later tests can still reach it. CreateStream and Login call the server directly
 * over HTTP, outside the UI, to seed the data the screens then show.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using LorvoNo.Helpers;
using LorvoNo.Logging;
using LorvoNo.Models;
using Newtonsoft.Json;
using Xunit;

namespace LorvoNo.Tests
{
    [Collection("app")]
    public class ServerJobTests
    {
        /// <summary>
        /// Shared with the other test classes in the "app" collection, so app and server state
        /// carry over between tests unless reset.
        /// </summary>
        readonly AppFixture _app;

        public ServerJobTests(AppFixture app)
        {
            _app = app;
            _app.Reset();
        }

        /// <summary>Creates a live stream on the server as the given agent, the way the setup page sends it.</summary>
        internal static StreamObject CreateStream(string user, string password, string title, byte[] thumbnail = null)
        {
            // The token is set before the create call, so the stream is created under this agent's
            // session.
            LocalAppData.Instance.AgentSessionToken = Login(user, password);
            // Blocks on the async call so synchronous tests can use the helper.
            return ServerHelper.CreateLiveStream(new StreamObject { StreamTitle = title, HouseAddress = title + " Street", ThumbnailImage = thumbnail }).GetAwaiter().GetResult();
        }

        internal static Guid Login(string user, string password)
        {
            var answer = new HttpClient().GetStringAsync($"{Constants.StreamManagerBaseUrl}/api/agent/login?username={user}&password={password}").GetAwaiter().GetResult();
            // The server answers with the GUID as a JSON string, so the surrounding quotes are
            // trimmed before parsing; any other body makes Guid.Parse throw.
            return Guid.Parse(answer.Trim('"'));
        }

        [Fact]
        public void GridListsStreamsTwoToARowAndRefreshes()
        {
            // The restart is relied on to leave the server with no streams, which the first tap
            // expects.
            _app.StopServer();
            _app.StartServer();
            Assert.Contains("[alert] No Streams", _app.Do("tap ImageLiveStream"));
            _app.Do("ok");
            // Only the first stream gets a thumbnail, so card2 checks that a stream without one
            // falls back to HouseThumbnail.png.
            CreateStream("alice", "alice-pass", "Sunny loft", new byte[] { 1, 2, 3 });
            CreateStream("bob", "bob-pass", "Old barn");
            CreateStream("alice", "alice-pass", "Glass house");
            var screen = _app.Do("toolbar Refresh");
            Assert.Contains("card1: Sunny loft | Sunny loft Street | image photo", screen);
            Assert.Contains("card2: Old barn | Old barn Street | image HouseThumbnail.png", screen);
            Assert.Contains("card3: Glass house", screen);
            // The layout is read on the fixture's UI thread; three cards at two per row give two
            // rows.
            var rows = _app.Phone.Main.Invoke(() => ((Xamarin.Forms.StackLayout) _app.Phone.Top.FindByName("StackLayoutMain")).Children.Count);
            Assert.Equal(2, rows);
        }

        [Fact]
        public void GridShowsErrorAndLogsWhenServerFails()
        {
            _app.StopServer();
            try
            {
                // The error log may already hold entries from earlier tests, so only the increase
                // of one is checked.
                var before = LocalDatabase.DatabaseInstance.GetErrorLogs().Result.Count(l => l.Context == "refreshing List");
                Assert.Contains("[alert] Error: There was an error while getting the live streams", _app.Do("tap ImageLiveStream"));
                _app.Do("ok");
                Assert.Equal(before + 1, LocalDatabase.DatabaseInstance.GetErrorLogs().Result.Count(l => l.Context == "refreshing List"));
            }
            finally
            {
                _app.StartServer();
            }
        }

        [Fact]
        public void GoLiveAsksForLoginWithoutSessionAndAgentLoginStoresIt()
        {
            // Clearing the token and last-streamed time leaves no session, so Go live must route
            // to the agent login page.
            LocalAppData.Instance.AgentSessionToken = Guid.Empty;
            LocalAppData.Instance.LastStreamed = DateTime.MinValue;
            _app.Do("tap ImageLiveStream");
            while (_app.Phone.Alert != null) _app.Do("ok");
            Assert.Contains("(AgentLogin)", _app.Do("toolbar Go live"));
            // An empty form gives the generic request error, unlike the "Failed login" alert for a
            // wrong password below.
            Assert.Contains("[alert] Error: There was an error while logging in", _app.Do("click Login"));
            _app.Do("ok");
            _app.Do("type usernameEntry alice");
            _app.Do("type passwordEntry wrong");
            Assert.Contains("[alert] Failed login", _app.Do("click Login"));
            _app.Do("ok");
            // A failed login must leave the token unset.
            Assert.Equal(Guid.Empty, LocalAppData.Instance.AgentSessionToken);
            _app.Do("type passwordEntry alice-pass");
            Assert.Contains("(LiveStreamSetup)", _app.Do("click Login"));
            Assert.NotEqual(Guid.Empty, LocalAppData.Instance.AgentSessionToken);

            _app.Do("back");
            Assert.Contains("/agent-signup/", _app.Do("click Register"));
            // The token from the successful login stays stored, so going home and pressing Go live
            // again goes straight to setup.
            _app.Do("toolbar Home");
            _app.Do("back");
            Assert.Contains("(LiveStreamSetup)", _app.Do("toolbar Go live"));
        }

        [Fact]
        public void UserCreationRequiresFirstNameAndStoresTheServersUser()
        {
            // Clearing the stored user starts the test with no account.
            LocalAppData.Instance.UserObject = null;
            _app.Do("open UserCreation");
            Assert.Contains("[alert] Error: First name is required", _app.Do("click Create"));
            // A validation error keeps the user on the creation page.
            Assert.Contains("(UserCreation)", _app.Do("ok"));
            _app.Do("type FirstNameEntry Vera");
            Assert.Contains("(HomePage)", _app.Do("click Create"));
            var user = LocalAppData.Instance.UserObject;
            Assert.Equal("Vera", user.FirstName);
            // The stored user comes from the server's reply, which carries a session GUID.
            Assert.NotEqual(Guid.Empty, user.SessionGuid);

            _app.StopServer();
            try
            {
                _app.Do("open UserCreation");
                _app.Do("type FirstNameEntry Ivan");
                Assert.Contains("[alert] Error: There was an error creating your user", _app.Do("click Create"));
                Assert.Contains("(HomePage)", _app.Do("ok"));
                // A failed create returns home but keeps the previously stored user.
                Assert.Equal("Vera", LocalAppData.Instance.UserObject.FirstName);
            }
            finally
            {
                _app.StartServer();
            }
        }

        [Fact]
        public async Task CategoriesAreFetchedWhenNoneOrStaleAndServedFromStoreOtherwise()
        {
            // After the fixture reset this call goes to the server, and the result is also stored
            // as JSON in Categories, which the next assert checks.
            var fetched = await LocalAppData.Instance.GetCategories();
            Assert.Equal(new[] { "House", "Condo", "Townhouse" }, fetched.Select(c => c.Name));
            Assert.Equal(fetched.Count, JsonConvert.DeserializeObject<Category[]>(LocalAppData.Instance.Categories).Length);

            _app.StopServer();
            try
            {
                // With the server down, the fresh cached list still answers.
                Assert.Equal(3, (await LocalAppData.Instance.GetCategories()).Count);
                // Four days old counts as stale, so the next call goes to the server and its HTTP
                // failure surfaces instead of falling back to the cache.
                LocalAppData.Instance.CategoriesAge = DateTime.Now - TimeSpan.FromDays(4);
                await Assert.ThrowsAsync<HttpRequestException>(() => LocalAppData.Instance.GetCategories());
            }
            finally
            {
                _app.StartServer();
            }
        }
    }
}
