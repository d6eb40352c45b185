/*
 * Finds an IPv4 address for the server by walking the adapters in the order NetworkInterface lists
 * them and returning the first InterNetwork unicast address of any adapter that isn't loopback.
 * When no adapter has one, it shows an error box over the owner and returns an empty string, so
 * callers must handle "".
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace RWLauncher.Helpers
{
    public static class IPAddressHelper
    {
        /// <summary>
        /// The IPv4 address of this machine's first network adapter that is not the loopback.
        /// </summary>
        public static string GetLocalIPAddress(Form owner)
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;

                foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                {
                    // IPv6 addresses are passed over, even when they are the only ones an adapter
                    // has.
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        return address.Address.ToString();
                }
            }

            MessageBox.Show(owner, @"No network adapters with an IPv4 address in the system.", @"IP Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return "";
        }
    }
}
