/*
 * Supplies file locations for ICommonRegistry: the XML config path comes from a LocalMachine
 * registry value, and the CRM mapping path is derived from it.
 */
using Microsoft.Win32;
using LormeRa;
using System;
using System.IO;
using System.Web.Hosting;

namespace CommonDatabase
{
    public class CommonRegistry : ICommonRegistry
    {
        #region ICommonRegistry Members

        public string GetXMLFilename()
        {
            // If the registry value is absent, the default is hWebAPIConfig.xml in the web
            // application's physical path, or in the app domain base directory when not hosted.
            return new RegistryManagement().ReadValue<string>("Allerel Software\\HWebAPI", "XMLFilename", Path.Combine(HostingEnvironment.ApplicationPhysicalPath != null ? HostingEnvironment.ApplicationPhysicalPath : AppDomain.CurrentDomain.BaseDirectory, "hWebAPIConfig.xml"), RegistryHive.LocalMachine);
        }

        public string GetCRMVariablesMappingFilename()
        {
            // The same registry value, with a folder as its default, is reduced to its directory,
            // and CRMVariables.xml is placed there, so the mapping file sits beside the configured
            // XML file.
            return Path.Combine(Path.GetDirectoryName(new RegistryManagement().ReadValue<string>("Allerel Software\\HWebAPI", "XMLFilename", HostingEnvironment.ApplicationPhysicalPath != null ? HostingEnvironment.ApplicationPhysicalPath : AppDomain.CurrentDomain.BaseDirectory, RegistryHive.LocalMachine)), "CRMVariables.xml");
        }

        #endregion
    }
}
