/*
 * Declares typed reads of one registry value, with an optional fallback, and listing of subkey
 * names, both defaulting to the local machine hive.
 */
using Microsoft.Win32;
using System.Collections.Generic;

namespace fbAdapter.ConnectionString
{
    public interface IRegistryManagement
    {
        T ReadValue<T>(string keyPath, string name, object defaultValue = null, RegistryHive registryHive = RegistryHive.LocalMachine);
        List<string> ReadKeyNames(string keyPath, RegistryHive registryHive = RegistryHive.LocalMachine);
    }
}
