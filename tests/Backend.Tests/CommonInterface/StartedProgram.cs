using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;

namespace Backend.Tests.CommonInterface
{
    /// <summary>
    /// A program started as its users start it, ./start.sh NAME ARGS, with a registry of its own (Mono reads HKLM from
    /// MONO_REGISTRY_PATH): the DSN HOTEL names the test database; a service finds its protocol's common key and one
    /// interface key as setup.sh seeds them, its status and log on 127.0.0.1. Its output goes to a file beside the database.
    /// </summary>
    public sealed class StartedProgram : IDisposable
    {
        readonly string registry;
        public readonly Process Process;

        public StartedProgram(TestDatabase db, string name, string args = "", int protocol = 0, int serialNumber = 0, int subHotelNumber = 0,
            int interfaceNumber = 0, params (string Name, string Value)[] environment)
        {
            registry = Path.Combine(db.Folder, "registry-" + name);
            Key(@"Software\ODBC\ODBC.INI\HOTEL", ("Dbname", db.File));
            Key(@"Software\Allerel Software\Network", ("BroadcastAddress", "127.0.0.1"));
            Key(@"Software\Allerel Software\csLog", ("GraylogHostName", "127.0.0.1"));
            Key(@"Software\Allerel Software\Interface", ("Dsn", "HOTEL"), ("LogUdpPort", FreePort()));
            Interface(protocol, 0, 0, 0);
            Interface(protocol, serialNumber, subHotelNumber, interfaceNumber);
            string output = Path.Combine(db.Folder, name + ".out");
            var psi = new ProcessStartInfo("/bin/bash", "-c 'exec \"$0\" \"$@\" > " + output + " 2>&1' " + Path.Combine(TestDatabase.Root, "start.sh") + " " + name + " " + args)
                { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            foreach (var variable in environment) psi.EnvironmentVariables[variable.Name] = variable.Value;
            Process = Process.Start(psi);
        }

        void Interface(int protocol, int serialNumber, int subHotelNumber, int interfaceNumber) =>
            Key(@"Software\Allerel Software\Interface\" + serialNumber + ":0:" + interfaceNumber + ":" + protocol, ("SerialNumber", serialNumber.ToString()),
                ("SubHotelNumber", subHotelNumber.ToString()), ("InterfaceNumber", interfaceNumber.ToString()), ("Protocol", protocol.ToString()),
                ("TcpLogPort", FreePort()), ("Dsn", "HOTEL"), ("Run", "True"), ("HotelName", "Hotel"), ("HotelEmail", "hotel@localhost"),
                ("SupportName", "Support"), ("SupportEmail", "support@localhost"), ("EmailServer", "127.0.0.1"), ("EmailPort", "25"),
                ("EmailSSL", "False"), ("EmailTLS", "False"));

        /// <summary>A key as Mono keeps it: a folder (lower case) holding values.xml.</summary>
        void Key(string path, params (string Name, string Value)[] values)
        {
            string folder = Path.Combine(new[] { registry, "LocalMachine" }.Concat(path.ToLowerInvariant().Split('\\')).ToArray());
            Directory.CreateDirectory(folder);
            new XElement("values", values.Select(v => new XElement("value", new XAttribute("name", v.Name), new XAttribute("type", "string"), v.Value)))
                .Save(Path.Combine(folder, "values.xml"));
        }

        static string FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port.ToString();
        }

        public static void Signal(int pid, string signal) => Process.Start("kill", "-" + signal + " " + pid).WaitForExit();

        /// <summary>Sends SIGTERM, as a service is stopped here, and waits for the end.</summary>
        public bool Stop()
        {
            Signal(Process.Id, "TERM");
            return Process.WaitForExit(30000);
        }

        public void Dispose()
        {
            if (!Process.HasExited) Signal(Process.Id, "KILL");
            Process.WaitForExit();
        }
    }
}
