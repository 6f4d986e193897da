using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using LorvoNo.Host;
using Microsoft.AspNetCore.Builder;
using PhoneStandIn;
using Plugin.Connectivity;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using StreamManager;
using Xamarin.Forms;
using Xunit;

namespace LorvoNo.Tests
{
    /// <summary>
    /// The stand-in server on a free loopback port, and one phone (its own HOME) running the app as
    /// the host starts it with both server settings pointing at that server.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        WebApplication _server;

        public AppFixture()
        {
            Home = Path.Combine(Path.GetTempPath(), "lorvono-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ServerUrl = $"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}";
            listener.Stop();
            Environment.SetEnvironmentVariable("LORVONO_STREAM_MANAGER_URL", ServerUrl);
            Environment.SetEnvironmentVariable("LORVONO_PORTAL_URL", ServerUrl);
            StartServer();
            Phone = Program.Start();
        }

        public string Home { get; }
        public string ServerUrl { get; }
        public Phone Phone { get; }

        /// <summary>Types a command and returns the screen after it.</summary>
        public string Do(string command) => Phone.Do(command);

        /// <summary>What the stand-ins print while the action runs, waiting a while for the expected text.</summary>
        public string Printed(Action action, string expected = null)
        {
            var original = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                action();
                for (var tries = 0; tries < 50 && expected != null && !printed.ToString().Contains(expected); tries++)
                    System.Threading.Thread.Sleep(100);
            }
            finally { Console.SetOut(original); }
            return printed.ToString();
        }

        /// <summary>The screen once it shows the text, as a user waits for it.</summary>
        public string WaitFor(string text)
        {
            var screen = Phone.Screen();
            for (var tries = 0; tries < 100 && !screen.Contains(text); tries++)
            {
                System.Threading.Thread.Sleep(100);
                screen = Phone.Screen();
            }
            Assert.Contains(text, screen);
            return screen;
        }

        public void StartServer()
        {
            _server = StreamManagerServer.Create(new[] { "--urls", ServerUrl });
            _server.StartAsync().GetAwaiter().GetResult();
        }

        public void StopServer()
        {
            _server.StopAsync().GetAwaiter().GetResult();
            _server.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        /// <summary>Back on the home page with no alert open and the connection up, as a fresh start.</summary>
        public void Reset()
        {
            while (Phone.Alert != null) Do("no");
            CrossConnectivity.Current.IsConnectedOverride = null;
            CrossConnectivity.Current.ConnectionTypesOverride = null;
            CrossPermissions.Current.SetFixedStatus(Permission.Camera, null);
            CrossPermissions.Current.SetFixedStatus(Permission.Storage, null);
            Phone.Main.Invoke(() =>
            {
                var navigation = Phone.App.MainPage.Navigation;
                while (navigation.ModalStack.Any()) navigation.PopModalAsync(false);
                return ((NavigationPage) Phone.App.MainPage).PopToRootAsync(false);
            });
            Phone.Settle();
        }

        public void Dispose() => StopServer();
    }

    [CollectionDefinition("app")]
    public sealed class AppCollection : ICollectionFixture<AppFixture> { }
}
