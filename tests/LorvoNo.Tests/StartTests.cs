/*
 * Checks the app's starting screen: the home page as root of a navigation page whose bar colours
 * come from a fixed hex value and the app's PrimaryBackground resource.
 */
using LorvoNo.Views;
using Xamarin.Forms;
using Xunit;

namespace LorvoNo.Tests
{
    [Collection("app")]
    public class StartTests
    {
        readonly AppFixture _app;

        /// <summary>
        /// Unlike the server tests, this constructor does not reset the fixture.
        /// </summary>
        public StartTests(AppFixture app) { _app = app; }

        [Fact]
        public void StartOpensHomeInsideNavigationPageWithBarColours()
        {
            var navigation = Assert.IsType<NavigationPage>(_app.Phone.App.MainPage);
            Assert.IsType<HomePage>(navigation.RootPage);
            Assert.Equal(Color.FromHex("#222222"), navigation.BarBackgroundColor);
            Assert.Equal(_app.Phone.App.Resources["PrimaryBackground"], navigation.BarTextColor);
            Assert.Contains("== Home (HomePage) ==", _app.Phone.Screen());
        }
    }
}
