// Stand-in for Android.Net.ConnectivityManager and NetworkInfo: the machine's own network state; its LAN is the phone's Wi-Fi.
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo
        {
            get
            {
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(
                    n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
                if (nic == null)
                {
                    return null;
                }
                // Any interface that is up and not loopback reads as connected Wi-Fi, while
                // Android reports the network's actual type and state.
                return new NetworkInfo(ConnectivityType.Wifi);
            }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type)
        {
            Type = type;
        }

        public bool IsConnected => true;

        public ConnectivityType Type { get; }
    }

    public enum ConnectivityType
    {
        Wifi = 1
    }
}
