// Stand-in for the device side of Xamarin.Essentials' Connectivity: reads this machine's network
// interfaces, unless a test has set the state of a device.
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        static NetworkAccess? networkAccess;

        public static NetworkAccess NetworkAccess
        {
            get => networkAccess ?? (NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None);
            set => networkAccess = value;
        }
    }

    public enum NetworkAccess
    {
        None = 1,
        Internet = 4
    }
}
