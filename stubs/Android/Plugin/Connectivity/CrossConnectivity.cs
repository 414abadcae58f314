// Stand-in for the Android side of Plugin.Connectivity: the phone's network is this machine's (its own
// loopback counts, as the server stand-in listens there).
using System;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public partial class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }

    public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);
}

namespace Plugin.Connectivity
{
    public partial class CrossConnectivity
    {
        public static CrossConnectivity Current { get; } = new CrossConnectivity();

        CrossConnectivity()
        {
            NetworkChange.NetworkAvailabilityChanged += (s, e) =>
                ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = e.IsAvailable });
        }

        public bool IsConnected => System.Array.Exists(NetworkInterface.GetAllNetworkInterfaces(), n => n.OperationalStatus == OperationalStatus.Up);

        public event ConnectivityChangedEventHandler ConnectivityChanged;
    }
}
