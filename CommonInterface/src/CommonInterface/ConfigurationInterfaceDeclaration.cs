/*
 * Describes one declared interface (its number, system name, protocol, workstation and protocol
 * version) and formats parts of it for display.
 */
using System;
using System.Globalization;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationInterfaceDeclaration
    {
        public int InterfaceNumber { get; set; }

        public string SystemName { get; set; }

        public Types.Protocol Protocol { get; set; }

        public string Workstation { get; set; }

        public Types.System SystemType { get; set; }

        public string ProtocolVersion { get; set; }

        public ConfigurationInterfaceDeclaration(int interfaceNumber, string systemName, Types.Protocol protocol, string workstation, string protocolVersion = "")
        {
            InterfaceNumber = interfaceNumber;
            SystemName = systemName;
            Protocol = protocol;
            Workstation = workstation;
            ProtocolVersion = protocolVersion;
        }

        public string GetFormattedLocation(string ip)
        {
            // Appends the workstation in parentheses; for example, host "A" and workstation "PC1"
            // give "A (PC1)".
            return ip + " (" + this.Workstation + ")";
        }

        public string GetFormattedProtocol()
        {
            // A negative protocol value is shown by its enum text alone. Any other value is shown
            // as name plus number, so a member X with value 5 gives "X (5)".
            if ((int)this.Protocol < 0)
                return Convert.ToString(this.Protocol, CultureInfo.InvariantCulture);
            else
                return this.Protocol.ToString() + " (" + ((int)this.Protocol).ToString() + ")";
        }


    }
}
