using System.Diagnostics;
using System.Reflection;

namespace LormeRa
{
    public static class ProductNameVersion
    {
        /// <summary>
        /// The product version of the running program's executable, e.g. "1.8.0.0".
        /// </summary>
        public static string GetProductVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion;
        }
    }
}
