// Stand-in for Xamarin.Essentials' Connectivity (the served 1.8.1 is the reference build, which
// throws): the phone's network state, and its change event raised on the main thread.
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown = 0, None = 1, Local = 2, ConstrainedInternet = 3, Internet = 4 }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        internal ConnectivityChangedEventArgs(NetworkAccess access) { NetworkAccess = access; }
        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => StandIns.Phone.Current.Network;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        internal static void OnChanged(NetworkAccess access) => ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(access));

        internal static void Close() => ConnectivityChanged = null;
    }
}
