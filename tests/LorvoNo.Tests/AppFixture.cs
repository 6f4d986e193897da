using System;
using System.IO;
using LorvoNo.Host;
using PhoneStandIn;
using Xunit;

namespace LorvoNo.Tests
{
    /// <summary>One phone (its own HOME) running the app as the host starts it, shared by the app's tests.</summary>
    public sealed class AppFixture
    {
        public AppFixture()
        {
            Home = Path.Combine(Path.GetTempPath(), "lorvono-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            Phone = Program.Start();
        }

        public string Home { get; }
        public Phone Phone { get; }

        /// <summary>Types a command and returns the screen after it.</summary>
        public string Do(string command) => Phone.Do(command);
    }

    [CollectionDefinition("app")]
    public sealed class AppCollection : ICollectionFixture<AppFixture> { }
}
