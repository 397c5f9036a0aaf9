using Microsoft.Win32;

namespace LormeRa
{
    /// <summary>
    /// fbAdapter's registry reader plus writing: keyPath is relative to Software in the chosen hive.
    /// </summary>
    public interface IRegistryManagement : fbAdapter.ConnectionString.IRegistryManagement
    {
        void SetValue(string keyPath, string name, object defaultValue, RegistryHive registryHive = RegistryHive.LocalMachine);
    }
}
