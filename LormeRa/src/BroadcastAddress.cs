/*
 * Works out the local machine's IPv4 broadcast address. GetBroadcastAddress uses an address
 * configured in the registry when one is set. Otherwise it takes the first IPv4 address that a DNS
 * lookup of the host name returns, finds that address's subnet mask on the network interfaces, and
 * sets every host bit. Lookup errors are swallowed and replaced by fixed default addresses.
 * GetIPAddressString turns raw address bytes into dotted text.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace LormeRa {
    public static class BroadcastAddress {

        /// <summary>
        /// Returned by GetBroadcastAddress when the address and mask byte lengths differ.
        /// </summary>
        public static readonly IPAddress defaultLocalBroadcastAddress = new IPAddress(new byte[] { 0, 0, 0, 0 });
        private static readonly IPAddress defaultLocalIPAddress = new IPAddress(new byte[] { 0, 0, 0, 0 });
        private static readonly IPAddress defaultLocalSubnetMask = new IPAddress(new byte[] { 255, 255, 255, 255 });

        /// <summary>
        /// searches the network interface list for the one used by the given ip adress
        /// and finds the subnet mask for that particular network interface
        /// </summary>
        private static IPAddress GetSubnetMask(IPAddress ipAddress) {
            // Any exception from enumerating interfaces is ignored, so the method falls through to
            // the default mask.
            try {
                NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface network in networkInterfaces) {
                    foreach (UnicastIPAddressInformation unicastIPAddressInformation in network.GetIPProperties().UnicastAddresses) {
                        // Only IPv4 entries are compared, so a match always yields an IPv4 mask.
                        if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork) {
                            if (ipAddress.Equals(unicastIPAddressInformation.Address)) {
                                return unicastIPAddressInformation.IPv4Mask;
                            }
                        }
                    }
                }
            } catch { }
            // With an all-255 mask, every host-bit byte becomes 0, so the broadcast result equals
            // the local address itself.
            return defaultLocalSubnetMask;
        }

        /// <summary>
        /// Gets the broadcst adrres of the local pc
        /// </summary>
        public static IPAddress GetBroadcastAddress() {
            // An address set in HKLM\Software\Allerel Software\Network, value BroadcastAddress, is used instead
            // (127.0.0.1 keeps the messages on the machine).
            string configuredAddress = new RegistryManagement().ReadValue<string>(@"Allerel Software\Network", "BroadcastAddress", string.Empty);
            // A configured value that is not a valid IP address makes IPAddress.Parse throw here,
            // and nothing in this method catches it.
            if (!string.IsNullOrWhiteSpace(configuredAddress)) {
                return IPAddress.Parse(configuredAddress);
            }

            IPAddress localIPAddress = GetIPAddress();
            byte[] ipAdressBytes = localIPAddress.GetAddressBytes();
            byte[] subnetMaskBytes = GetSubnetMask(localIPAddress).GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length) {
                return defaultLocalBroadcastAddress;
            }
            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++) {
                broadcastAddress[i] = (byte)(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }

        public static IPAddress GetIPAddress() {
            IPAddress localIPAddress = defaultLocalIPAddress;
            try {
                IPAddress[] hostIPAddresses = Dns.GetHostAddresses(Dns.GetHostName());
                for (int i = 0; i < hostIPAddresses.Length; i++) {
                    // Picks the first IPv4 address in the order DNS returns them.
                    if (hostIPAddresses[i].AddressFamily == AddressFamily.InterNetwork &&
                        !hostIPAddresses[i].IsIPv6LinkLocal &&
                        !hostIPAddresses[i].IsIPv6Multicast &&
                        !hostIPAddresses[i].IsIPv6SiteLocal) {

                        localIPAddress = hostIPAddresses[i];
                        break;
                    }
                }
            } catch { }
            return localIPAddress;
        }

        public static string GetIPAddressString(byte[] ipAddress) {
            string address = string.Empty;
            int count = 1;
            foreach (byte b in ipAddress) {
                // Every fourth byte ends with " | " instead of ".", which groups each four-byte
                // address.
                if ((count++ % 4) == 0) address += b.ToString() + " | ";
                else address += b.ToString() + ".";
            }
            return address.Substring(0, address.Length - 3);
        }
    }
}
