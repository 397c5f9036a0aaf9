using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LormeRa
{
    public static class Instance
    {
        /// <summary>
        /// Takes the mutex named after the program, so that one copy runs at a time. Returns false when another copy
        /// holds it (after telling the user, with showMessage). Keep the mutex referenced while the program runs.
        /// </summary>
        public static bool CreateNewMutex(out Mutex mutex, bool showMessage = true)
        {
            bool createdNew;
            mutex = new Mutex(true, "LormeRa." + Path.GetFileNameWithoutExtension(GetEntryLocation()), out createdNew);
            if (!createdNew && showMessage)
                MessageBox.Show("Cette application est déjà démarrée.\r\nThis application is already running.",
                    "Avertissement / Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return createdNew;
        }

        /// <summary>
        /// The folder of the program's executable (also for a service, whose current folder is the system's).
        /// </summary>
        public static string GetStartupPath()
        {
            return Path.GetDirectoryName(GetEntryLocation());
        }

        private static string GetEntryLocation()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            return entry != null ? entry.Location : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName);
        }
    }
}
