/*
 * Holds one attachment row from the monitoring query in DataBase and lazily builds a display name
 * for the remote machine from its address.
 */
using System;
using System.Net;

namespace hLibDB.Struct
{
    public class OpenConnection
    {
        public int AttachmentID { get; set; }
        public int ServerPID { get; set; }
        public int State { get; set; }
        public string AttachmentName { get; set; }
        public string User { get; set; }
        public string Role { get; set; }
        public string RemoteProtocol { get; set; }
        public string RemoteAddress { get; set; }
        /// <summary>
        /// An empty string marks the name as not yet resolved, so the first read of MachineName
        /// fills it.
        /// </summary>
        private string _machineName = "";
        public string MachineName
        {
            get
            {
                if (_machineName == "")
                {
                    try
                    {
                        _machineName = RemoteAddress + " : " + Dns.GetHostEntry(RemoteAddress).HostName;
                    }
                    catch (Exception)
                    {
                        // Any lookup failure falls back to the bare address. If that address is
                        // empty, the field stays empty and the lookup is retried on the next read.
                        _machineName = RemoteAddress;
                    }
                }

                return _machineName;
            }
        }
        public int RemotePID { get; set; }
        public int CharacterSetID { get; set; }
        public string TimeStamp { get; set; }
        public int GarbageCollection { get; set; }
        public string RemoteProcess { get; set; }
        public int StatID { get; set; }
    }
}
