using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace solraTix.Class
{
    /// <summary>
    /// Finds the processes that hold a file open.
    /// </summary>
    public static class FileUtil
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// The other processes that have the file open: each process's open files are the links of its
        /// /proc/&lt;id&gt;/fd folder. A missing file, or a process that cannot be read, gives none.
        /// </summary>
        public static List<Process> WhoIsLocking(string path)
        {
            List<Process> processes = new List<Process>();
            if (string.IsNullOrEmpty(path) || !File.Exists(path) || !Directory.Exists("/proc"))
                return processes;
            string fullPath = Path.GetFullPath(path);
            int self = Process.GetCurrentProcess().Id;
            byte[] buffer = new byte[4096];
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                int id;
                if (!int.TryParse(Path.GetFileName(folder), out id) || id == self)
                    continue;
                try
                {
                    foreach (string link in Directory.GetFiles(Path.Combine(folder, "fd")))
                    {
                        int length = readlink(link, buffer, buffer.Length);
                        if (length > 0 && Encoding.UTF8.GetString(buffer, 0, length) == fullPath)
                        {
                            processes.Add(Process.GetProcessById(id));
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // A process that ended, or whose files this user may not read.
                }
            }
            return processes;
        }
    }
}
