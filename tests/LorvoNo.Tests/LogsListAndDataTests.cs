/*
 * Tests of error logging, the stream list page, the startup animation and app restarts. Repeated
 * taps on the home logo offer to email recent error logs. Other tests run the host as a separate
 * process with its own HOME, so the crash log, a database that cannot be opened and a saved agent
 * session can be checked across process starts. StartHost and RunHost send commands on standard
 * input and read all output asynchronously.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LorvoNo.Logging;
using Xamarin.Forms;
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

        /// <summary>
        /// Concatenates the screens from all taps, so a test can look for an alert in any of them.
        /// </summary>
        string TapLogo(int times) => string.Concat(Enumerable.Range(0, times).Select(_ => _app.Do("tap ImageMainLogo")));

        [Fact]
        public async Task TwelveLogoTapsOfferToEmailTheLastFourteenDaysOfLogs()
        {
            // The two entries are dated 15 days and 1 day back, one on each side of the
            // fourteen-day cutoff, so only the newer one may appear in the mail.
            await LocalDatabase.DatabaseInstance.AddErrorLog(new LoggingCache { Context = "fifteen days old", CreatedDateTime = DateTime.Now.AddDays(-15) });
            await LocalDatabase.DatabaseInstance.AddErrorLog(new LoggingCache { Context = "yesterday", ErrorMessage = "it broke", CreatedDateTime = DateTime.Now.AddDays(-1) });

            // Eleven taps show no alert; the twelfth brings the offer.
            Assert.DoesNotContain("[alert]", TapLogo(11));
            Assert.Contains("[alert] Email Error Logs", TapLogo(1));
            // The mail is printed asynchronously, so Printed waits up to 50 tries of 100 ms, about
            // 5 seconds, for "Error Details".
            var mail = _app.Printed(() => _app.Do("yes"), "Error Details");
            Assert.Contains("Subject: LorvoNo Errors", mail);
            Assert.Contains("OS: ", mail);
            Assert.Contains("Device Identifier: ", mail);
            Assert.Single(Regex.Matches(mail, @"Context: yesterday\s+Error message: it broke"));
            Assert.DoesNotContain("fifteen days old", mail);

            // Another twelve taps bring the offer again, and answering no prints no mail.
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
            // RootGrid must hold exactly one child; it is read on the main thread through Invoke.
            Assert.Equal(1, _app.Phone.Main.Invoke(() => ((Grid) _app.Phone.Top.FindByName("RootGrid")).Children.Count));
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
            // Only HOME is replaced; the server URL variables the fixture set are inherited from
            // the test process's environment.
            start.Environment["HOME"] = home;
            return Process.Start(start);
        }

        /// <summary>Runs the host as a user would, with the given HOME, and returns what it printed.</summary>
        string RunHost(string home, string commands)
        {
            using (var host = StartHost(home))
            {
                // Output is read before input is written, so a full output pipe cannot stall the
                // host while the test waits.
                var output = host.StandardOutput.ReadToEndAsync();
                // quit ends the command session, and closing standard input signals that no more
                // commands follow.
                host.StandardInput.Write(commands + "\nquit\n");
                host.StandardInput.Close();
                Assert.True(host.WaitForExit(60000));
                return output.Result;
            }
        }

        [Fact]
        public void AnUnhandledExceptionIsLoggedBeforeTheProcessEnds()
        {
            var home = Path.Combine(_app.Home, "phone3");
            // Pointing the camera photo at a missing file makes the final yes throw inside the
            // app; the nonzero exit code and the log entry show the exception was unhandled but
            // still recorded.
            Environment.SetEnvironmentVariable("LORVONO_CAMERA_PHOTO", Path.Combine(home, "no such photo.jpg"));
            try
            {
                using (var host = StartHost(home))
                {
                    var output = host.StandardOutput.ReadToEndAsync();
                    host.StandardInput.Write("open LiveStreamSetup\ntype EntryTitle Crash house\ntype EntryAddress 3 Crash Rd\nclick Start Live Stream\nyes\nyes\n");
                    Assert.True(host.WaitForExit(60000));
                    Assert.NotEqual(0, host.ExitCode);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("LORVONO_CAMERA_PHOTO", null);
            }
            // The app's database under HOME/Documents is opened directly to find the entry written
            // before exit.
            var log = new SQLite.SQLiteConnection(Path.Combine(home, "Documents", "JallaBexDB.db"));
            Assert.Contains(log.Table<LoggingCache>().ToList(), entry => entry.Context == "Unhandled Exception");
            log.Close();
        }

        [Fact]
        public void ALogThatCannotBeOpenedIsReportedToTheCrashService()
        {
            var home = Path.Combine(_app.Home, "phone4");
            // A directory at the database's path stops the log from opening, and the failure is
            // printed as a tracked AggregateException.
            Directory.CreateDirectory(Path.Combine(home, "Documents", "JallaBexDB.db"));
            Assert.Contains("Error tracked: System.AggregateException", RunHost(home, "open AgentLogin\nclick Login\nok"));
        }

        [Fact]
        public void AgentSessionSurvivesARestartOfTheApp()
        {
            var home = Path.Combine(_app.Home, "phone2");
            // The first run logs in through Go live. The second run uses the same HOME and must
            // skip the login page, so the session is kept on disk.
            var first = RunHost(home, "open LiveStreamListPage\ntoolbar Go live\ntype usernameEntry alice\ntype passwordEntry alice-pass\nclick Login");
            Assert.Contains("(AgentLogin)", first);
            Assert.Contains("(LiveStreamSetup)", first);
            var second = RunHost(home, "open LiveStreamListPage\ntoolbar Go live");
            Assert.DoesNotContain("(AgentLogin)", second);
            Assert.Contains("(LiveStreamSetup)", second);
        }
    }
}
