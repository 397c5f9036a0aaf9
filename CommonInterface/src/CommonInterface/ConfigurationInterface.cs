/*
 * Serializable bundle of the settings one interface needs: database, hotel, declaration, SMTP, web
 * service, log port and support. It also holds flags that are set after construction, and a lookup
 * that finds the entry whose database and declaration match a RegistryUniqueKey.
 */
using LormeRa;
using System;
using System.Collections.Generic;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationInterface
    {
        public ConfigurationInterface(ConfigurationDatabase database, ConfigurationHotel hotel,
            ConfigurationInterfaceDeclaration declaration, LormeRa.ConfigurationSmtp emailConfig,
            ConfigurationWebService webConfig, ConfigurationLogPort logPort, ConfigurationSupport support)
        {
            Database = database;
            Hotel = hotel;
            Declaration = declaration;
            Smtp = emailConfig;
            WebService = webConfig;
            LogPort = logPort;
            Support = support;
        }

        public ConfigurationDatabase Database { get; set; }

        public ConfigurationHotel Hotel { get; set; }

        public ConfigurationInterfaceDeclaration Declaration { get; set; }

        public LormeRa.ConfigurationSmtp Smtp { get; set; }

        public ConfigurationWebService WebService { get; set; }

        public ConfigurationLogPort LogPort { get; set; }

        public ConfigurationSupport Support { get; set; }

        /// <summary>
        /// The constructor does not set these, so ForceHDistribution and Run start false and
        /// RunList starts null.
        /// </summary>
        public bool ForceHDistribution { get; set; }

        public bool Run { get; set; }

        public List<bool> RunList { get; set; }

        /// <summary>
        /// Linear scan that returns the first match, or null for no match or an empty list. The
        /// call binds to RegistryUniqueKey.Equals(ConfigurationInterface), which compares hotel
        /// number, sub-hotel number, interface number and protocol.
        /// </summary>
        public static ConfigurationInterface Get(List<ConfigurationInterface> configInterfaces, RegistryUniqueKey registryUniqueKey)
        {
            foreach (ConfigurationInterface configInterface in configInterfaces)
                if (registryUniqueKey.Equals(configInterface))
                    return configInterface;
            return null;
        }
    }
}
