/*
 * Holds a service's name, IP address, machine name and port, set by the constructor and changeable
 * afterwards; log entries fall back to empty values.
 */
#pragma warning disable 1591


namespace csLog.Data
{
    public class MicroServiceInfo
    {
        public MicroServiceInfo(string name, string ip, string pcName, int port)
        {
            Name = name;
            IP = ip;
            PcName = pcName;
            Port = port;
        }

        public string Name { get; set; }
        public string IP { get; set; }
        public string PcName { get; set; }
        public int Port { get; set; }
    }
}
