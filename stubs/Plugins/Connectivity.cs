// Stands in for Xam.Plugin.Connectivity (Plugin.Connectivity): read from this machine's network
// interfaces; a test may set IsConnectedOverride / ConnectionTypesOverride (null reads the machine).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType { WiFi, Desktop, Other }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static ConnectivityImplementation Current { get; } = new ConnectivityImplementation();
    }

    public class ConnectivityImplementation
    {
        public bool? IsConnectedOverride { get; set; }
        public IEnumerable<ConnectionType> ConnectionTypesOverride { get; set; }

        // Any interface that is up counts, loopback too (Linux reports its state as unknown),
        // so a machine with only loopback is still connected.
        static IEnumerable<NetworkInterface> UpInterfaces() =>
            NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up
                || (n.NetworkInterfaceType == NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Unknown));

        public bool IsConnected => IsConnectedOverride ?? UpInterfaces().Any();

        public IEnumerable<ConnectionType> ConnectionTypes => ConnectionTypesOverride ??
            UpInterfaces().Select(n =>
                n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectionType.WiFi
                : n.NetworkInterfaceType == NetworkInterfaceType.Ethernet ? ConnectionType.Desktop
                : ConnectionType.Other).Distinct().ToList();
    }
}
