// Stands in for Xam.Plugin.DeviceInfo (Plugin.DeviceInfo): read from this machine (OS, its version,
// a stable id from /etc/machine-id or the machine name, the version of the program run).
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        public static DeviceInfoImplementation Current { get; } = new DeviceInfoImplementation();
    }

    public class DeviceInfoImplementation
    {
        static readonly Version appVersion = Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(0, 0, 0);

        public string Platform =>
            RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? "Linux"
            : RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? "macOS"
            : RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "Windows" : "Unknown";

        /// <summary>
        /// This is always the string "Desktop", where the library reports the device's kind, such
        /// as phone or tablet, as a value of its Idiom enum.
        /// </summary>
        public string Idiom => "Desktop";

        public string Version => Environment.OSVersion.Version.ToString();

        public string Id { get; } = ReadId();

        public string AppVersion => $"{appVersion.Major}.{appVersion.Minor}";

        public string AppBuild => Math.Max(appVersion.Build, 0).ToString();

        static string ReadId()
        {
            const string machineIdFile = "/etc/machine-id";
            var id = File.Exists(machineIdFile) ? File.ReadAllText(machineIdFile).Trim() : "";
            if (id.Length > 0)
                return id;
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName)), 0, 16).Replace("-", "").ToLowerInvariant();
        }
    }
}
