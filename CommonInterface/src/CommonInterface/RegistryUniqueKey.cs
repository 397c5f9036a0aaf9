/*
 * Identifies an interface instance by four integers: hotel serial number, sub-hotel number,
 * interface number and protocol. A key can be built from a log configuration, an interface
 * configuration, a database plus declaration pair, or raw numbers. Keys compare field by field
 * with each other or directly against a ConfigurationInterface. ToString writes the fields
 * colon-separated, and ParseAndRemove reads that form back from the front of a message.
 */
using System;
using System.Globalization;

namespace CommonInterface
{
    public class RegistryUniqueKey : ICloneable
    {
        /// <summary>
        /// Parsing uses only its first character.
        /// </summary>
        private const string separator = ":";

        public RegistryUniqueKey(ConfigurationLog logConfig)
        {
            SerialNumber = logConfig.Database.HotelNo;
            SubHotelNumber = logConfig.Database.SubHotelNo;
            InterfaceNumber = logConfig.Declaration.InterfaceNumber;
            // The protocol enum is stored as its integer value, so keys from different sources
            // compare alike.
            Protocol = (int)logConfig.Declaration.Protocol;
        }

        public RegistryUniqueKey(ConfigurationInterface interfaceConfig)
        {
            SerialNumber = interfaceConfig.Database.HotelNo;
            SubHotelNumber = interfaceConfig.Database.SubHotelNo;
            InterfaceNumber = interfaceConfig.Declaration.InterfaceNumber;
            Protocol = (int)interfaceConfig.Declaration.Protocol;
        }

        public RegistryUniqueKey(ConfigurationDatabase databaseConfig, ConfigurationInterfaceDeclaration interfaceDeclarationConfig)
        {
            SerialNumber = databaseConfig.HotelNo;
            SubHotelNumber = databaseConfig.SubHotelNo;
            InterfaceNumber = interfaceDeclarationConfig.InterfaceNumber;
            Protocol = (int)interfaceDeclarationConfig.Protocol;
        }

        public RegistryUniqueKey(int serialNumber, int subHotelNumber, int interfaceNumber, int protocol)
        {
            SerialNumber = serialNumber;
            SubHotelNumber = subHotelNumber;
            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
        }

        public int SerialNumber { get; set; }

        public int SubHotelNumber { get; set; }

        public int InterfaceNumber { get; set; }

        public int Protocol { get; set; }

        /// <summary>
        /// Returns an independent key with the same four values.
        /// </summary>
        public object Clone()
        {
            return new RegistryUniqueKey(SerialNumber, SubHotelNumber, InterfaceNumber, Protocol);
        }

        /// <summary>
        /// Reads each field up to a colon and the fourth up to a space, then returns what follows
        /// that space. For "12:3:4:5 rest" the key is 12, 3, 4, 5 and the result is "rest".
        /// </summary>
        public static string ParseAndRemove(out RegistryUniqueKey registryUniqueKey, string text)
        {
            registryUniqueKey = null;
            string serialNumberText = string.Empty;
            string subHoletNumberText = string.Empty;
            string interfaceNumberText = string.Empty;
            string protocolText = string.Empty;

            int index = 0;
            while (index < text.Length && text[index] != separator[0])
                serialNumberText += text[index++];
            // Steps over the separator just found.
            index++;
            while (index < text.Length && text[index] != separator[0])
                subHoletNumberText += text[index++];
            index++;
            while (index < text.Length && text[index] != separator[0])
                interfaceNumberText += text[index++];
            index++;
            while (index < text.Length && text[index] != ' ')
                protocolText += text[index++];
            index++;

            // index now sits one past the space that ends the protocol field.
            text = text.Substring(index);

            // A field that is empty or not an integer makes Convert.ToInt32 throw a
            // FormatException, and registryUniqueKey is left null.
            registryUniqueKey = new RegistryUniqueKey(Convert.ToInt32(serialNumberText, CultureInfo.InvariantCulture),
                Convert.ToInt32(subHoletNumberText, CultureInfo.InvariantCulture),
                Convert.ToInt32(interfaceNumberText, CultureInfo.InvariantCulture),
                Convert.ToInt32(protocolText, CultureInfo.InvariantCulture));

            return text;
        }

        /// <summary>
        /// Produces "12:3:4:5" for the ParseAndRemove example, without the trailing space that
        /// ParseAndRemove reads up to.
        /// </summary>
        public override string ToString()
        {
            return
                Convert.ToString(SerialNumber, CultureInfo.InvariantCulture) + separator +
                Convert.ToString(SubHotelNumber, CultureInfo.InvariantCulture) + separator +
                Convert.ToString(InterfaceNumber, CultureInfo.InvariantCulture) + separator +
                Convert.ToString(Protocol, CultureInfo.InvariantCulture);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True only for another RegistryUniqueKey whose four fields are all equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            RegistryUniqueKey key = obj as RegistryUniqueKey;
            if (key == null)
                return false;

            return key.SerialNumber == SerialNumber &&
                key.SubHotelNumber == SubHotelNumber &&
                key.InterfaceNumber == InterfaceNumber &&
                key.Protocol == Protocol;
        }

        /// <summary>
        /// Returns false instead of throwing when the configuration, its Database or its
        /// Declaration is null.
        /// </summary>
        public bool Equals(ConfigurationInterface interfaceConfig)
        {
            if (interfaceConfig == null || interfaceConfig.Database == null || interfaceConfig.Declaration == null)
                return false;

            return
                interfaceConfig.Database.HotelNo == SerialNumber &&
                interfaceConfig.Database.SubHotelNo == SubHotelNumber &&
                interfaceConfig.Declaration.InterfaceNumber == InterfaceNumber &&
                (int)interfaceConfig.Declaration.Protocol == Protocol;
        }
    }
}
