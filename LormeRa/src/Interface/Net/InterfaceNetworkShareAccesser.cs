using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace LormeRa.Interface.Net
{
    /// <summary>
    /// Connects to \\computer\IPC$ with the given account (Windows networking, mpr.dll), so that the computer's
    /// administrative shares (\\computer\D$) can then be reached with it.
    /// </summary>
    public class InterfaceNetworkShareAccesser : INetworkShareAccesser
    {
        private const int RESOURCETYPE_ANY = 0;
        private const int NO_ERROR = 0;

        private readonly List<string> connections = new List<string>();

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NETRESOURCE
        {
            public int dwScope;
            public int dwType;
            public int dwDisplayType;
            public int dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(NETRESOURCE netResource, string password, string userName, int flags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);

        /// <summary>
        /// Throws Win32Exception when the computer refuses the account; an open connection is kept.
        /// </summary>
        public void Access(string computerName, string userName, string password)
        {
            string remoteName = @"\\" + computerName + @"\IPC$";
            int result = WNetAddConnection2(new NETRESOURCE { dwType = RESOURCETYPE_ANY, lpRemoteName = remoteName }, password, userName, 0);
            if (result != NO_ERROR)
                throw new Win32Exception(result);
            this.connections.Add(remoteName);
        }

        public void Dispose()
        {
            foreach (string remoteName in this.connections)
                WNetCancelConnection2(remoteName, 0, true);
            this.connections.Clear();
        }
    }
}
