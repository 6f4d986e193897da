using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LorvoNo.Logging;
using Xunit;

namespace LorvoNo.Tests
{
    [Collection("app")]
    public class LogsListAndDataTests
    {
        readonly AppFixture _app;

        public LogsListAndDataTests(AppFixture app)
        {
            _app = app;
            _app.Reset();
        }

        string TapLogo(int times) => string.Concat(Enumerable.Range(0, times).Select(_ => _app.Do("tap ImageMainLogo")));

        [Fact]
        public async Task TwelveLogoTapsOfferToEmailTheLastFourteenDaysOfLogs()
        {
            await LocalDatabase.DatabaseInstance.AddErrorLog(new LoggingCache { Context = "fifteen days old", CreatedDateTime = DateTime.Now.AddDays(-15) });
            var before = (await LocalDatabase.DatabaseInstance.GetErrorLogs()).Count(l => l.Context == "wtf");

            Assert.DoesNotContain("[alert]", TapLogo(11));
            Assert.Equal(before + 11, (await LocalDatabase.DatabaseInstance.GetErrorLogs()).Count(l => l.Context == "wtf"));
            Assert.Contains("[alert] Email Error Logs", TapLogo(1));
            var mail = _app.Printed(() => _app.Do("yes"), "Error Details");
            Assert.Contains("Subject: LorvoNo Errors", mail);
            Assert.Contains("OS: ", mail);
            Assert.Contains("Device Identifier: ", mail);
            Assert.Equal(before + 11, Regex.Matches(mail, "Context: wtf").Count);
            Assert.DoesNotContain("fifteen days old", mail);

            TapLogo(11);
            Assert.Contains("[alert] Email Error Logs", TapLogo(1));
            Assert.DoesNotContain("LorvoNo Errors", _app.Printed(() => _app.Do("no")));
        }

        [Fact]
        public void ListPageListsStreamsAndStartupAnimationShowsItsGif()
        {
            ServerJobTests.CreateStream("bob", "bob-pass", "Corner shop");
            var screen = _app.Do("open LiveStreamListPage");
            Assert.Contains("toolbar: [Go live] [Refresh]", screen);
            Assert.Contains(". Corner shop | Corner shop Street", screen);
            _app.StopServer();
            try
            {
                Assert.Contains("[alert] Error: There was an error while getting the live streams", _app.Do("toolbar Refresh"));
            }
            finally
            {
                _app.StartServer();
            }
            _app.Do("ok");
            Assert.Contains("web: StartupAnimation.gif", _app.Do("open StartupAnimation"));
        }

        Process StartHost(string home)
        {
            Directory.CreateDirectory(home);
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.Environment["HOME"] = home;
            return Process.Start(start);
        }

        /// <summary>Runs the host as a user would, with the given HOME, and returns what it printed.</summary>
        string RunHost(string home, string commands)
        {
            using (var host = StartHost(home))
            {
                var output = host.StandardOutput.ReadToEndAsync();
                host.StandardInput.Write(commands + "\nquit\n");
                host.StandardInput.Close();
                Assert.True(host.WaitForExit(60000));
                return output.Result;
            }
        }

        [Fact]
        public void AnUnhandledExceptionIsLoggedBeforeTheProcessEnds()
        {
            ServerJobTests.CreateStream("alice", "alice-pass", "Crash house");
            var home = Path.Combine(_app.Home, "phone3");
            using (var host = StartHost(home))
            {
                host.StandardInput.WriteLine("tap ImageLiveStream");
                while (!host.StandardOutput.ReadLine().Contains("card1")) { }
                _app.StopServer();
                try
                {
                    host.StandardInput.WriteLine("tap card1");
                    Assert.True(host.WaitForExit(60000));
                    Assert.NotEqual(0, host.ExitCode);
                }
                finally
                {
                    _app.StartServer();
                }
            }
            var log = new SQLite.SQLiteConnection(Path.Combine(home, "Documents", "JallaBexDB.db"));
            Assert.Contains(log.Table<LoggingCache>().ToList(), entry => entry.Context == "Unhandled Exception");
            log.Close();
        }

        [Fact]
        public void AgentSessionSurvivesARestartOfTheApp()
        {
            var home = Path.Combine(_app.Home, "phone2");
            var first = RunHost(home, "open LiveStreamListPage\ntoolbar Go live\ntype usernameEntry alice\ntype passwordEntry alice-pass\nclick Login");
            Assert.Contains("(AgentLogin)", first);
            Assert.Contains("(LiveStreamSetup)", first);
            var second = RunHost(home, "open LiveStreamListPage\ntoolbar Go live");
            Assert.DoesNotContain("(AgentLogin)", second);
            Assert.Contains("(LiveStreamSetup)", second);
        }
    }
}
