/*
 * Tests for the home page's three images. With a connection, two of them open portal pages on the
 * test server in the web view and the third opens the streams grid; without one, each shows a No
 * Internet alert and stays home. The last test drives the portal login form and checks that the
 * agent name saved in LocalAppData follows the logged-in account through login, back and search
 * navigation.
 */
using Plugin.Connectivity;
using Xunit;

namespace LorvoNo.Tests
{
    [Collection("app")]
    public class HomeAndWebTests
    {
        readonly AppFixture _app;

        public HomeAndWebTests(AppFixture app)
        {
            _app = app;
            _app.Reset();
        }

        [Fact]
        public void HomeImagesOpenThePortalPagesAndTheGrid()
        {
            Assert.Contains($"web: {_app.ServerUrl}/wp-login.php", _app.Do("tap ImageAgentLogin"));
            _app.Do("toolbar Home");
            Assert.Contains($"web: {_app.ServerUrl}/search/", _app.Do("tap ImageSearch"));
            _app.Do("toolbar Home");
            Assert.Contains("(StreamsGridView)", _app.Do("tap ImageLiveStream"));
        }

        [Fact]
        public void WithoutConnectionEachHomeImageSaysNoInternetAndStaysHome()
        {
            // The override makes the app see no connection until Reset clears it.
            CrossConnectivity.Current.IsConnectedOverride = false;
            foreach (var image in new[] { "ImageAgentLogin", "ImageSearch", "ImageLiveStream" })
            {
                var screen = _app.Do("tap " + image);
                Assert.Contains("[alert] No Internet", screen);
                Assert.Contains("(HomePage)", _app.Do("ok"));
            }
        }

        [Fact]
        public void PortalLoginCookieStoresTheAgentNameAndBackAndHomeWork()
        {
            LocalAppData.Instance.AgentName = "";
            _app.Do("tap ImageAgentLogin");
            _app.Do("open StartupAnimation");
            _app.Do("back");
            _app.Do("submit log=alice pwd=wrong");
            // A failed login must leave the stored agent name empty.
            Assert.Equal("", LocalAppData.Instance.AgentName);
            Assert.Contains("(Dashboard - Property Portal)", _app.Do("submit log=alice pwd=alice-pass"));
            Assert.Equal("alice", LocalAppData.Instance.AgentName);
            Assert.Contains("(Log In - Property Portal)", _app.Do("toolbar Back"));
            _app.Do("submit log=bob pwd=bob-pass");
            Assert.Equal("bob", LocalAppData.Instance.AgentName);
            Assert.Contains("(Property search - Property Portal)", _app.Do("link Search properties"));
            // Following a portal link must not change the stored name.
            Assert.Equal("bob", LocalAppData.Instance.AgentName);
            Assert.Contains("(Dashboard - Property Portal)", _app.Do("toolbar Back"));
            Assert.Contains("(HomePage)", _app.Do("toolbar Home"));
        }
    }
}
