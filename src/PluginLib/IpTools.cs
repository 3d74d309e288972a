using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace PluginLib
{
    /// <summary>
    /// Addresses of this computer's network.
    /// </summary>
    public static class IpTools
    {
        // This computer's IPv4 address on its first working interface that is not loopback
        public static IPAddress GetHostIp()
        {
            foreach (NetworkInterface ni in WorkingInterfaces())
                foreach (UnicastIPAddressInformation address in ni.GetIPProperties().UnicastAddresses)
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        return address.Address;
            return IPAddress.Loopback;
        }

        // The default gateway (IPv4), or null when there is none
        public static IPAddress GetDefaultGateway()
        {
            foreach (NetworkInterface ni in WorkingInterfaces())
                foreach (GatewayIPAddressInformation gateway in ni.GetIPProperties().GatewayAddresses)
                    if (gateway.Address.AddressFamily == AddressFamily.InterNetwork && !gateway.Address.Equals(IPAddress.Any))
                        return gateway.Address;
            return null;
        }

        static System.Collections.Generic.IEnumerable<NetworkInterface> WorkingInterfaces()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    yield return ni;
        }
    }
}
