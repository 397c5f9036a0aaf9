using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using Xunit;

namespace Backend.Tests.CardTools
{
    [CollectionDefinition("card tools", DisableParallelization = true)]
    public class CardToolsCollection { }

    /// <summary>
    /// A hotel database (db/schema.sql and the rows given) that the card tools and the e-mail designer reach through a
    /// DSN of their own (ODBCINI) and, run as programs, a Mono registry of their own (MONO_REGISTRY_PATH) holding the
    /// Blowfish key <see cref="BlowfishKey"/>.
    /// </summary>
    public sealed class CardHotel : IDisposable
    {
        public const string BlowfishKey = "card-tools-key-0123";
        public readonly TestDatabase Db = new TestDatabase();
        public string Dsn { get; }
        public string OdbcIni => Path.Combine(Db.Folder, "odbc.ini");
        string Machine => Path.Combine(Db.Folder, "machine");

        public CardHotel(string sql, string dsn = null)
        {
            Dsn = dsn ?? "CT_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Db.Execute(sql);
            File.WriteAllText(OdbcIni, "[" + Dsn + "]\nDriver = " + Path.Combine(TestDatabase.Root, "stubs", "odbc-firebird", "libodbcfb.so") +
                "\nDbname = " + Db.File + "\nCharacterSet = ISO8859_1\n");
            string key = Path.Combine(Machine, "LocalMachine", "software", "allerel software", "mingusref");
            Directory.CreateDirectory(key);
            File.WriteAllText(Path.Combine(key, "values.xml"), "<values><value name=\"BlowfishKey\" type=\"string\">" + BlowfishKey + "</value></values>");
        }

        /// <summary>A port of 127.0.0.1 that nothing listens on.</summary>
        public static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Text enciphered as the hotel stores it, with the given key.</summary>
        public static string Encrypt(string text, string key)
        {
            var ctx = new BLOWFISH_CTX();
            Blowfish.Init(ref ctx, Encoding.GetEncoding("ISO-8859-1").GetBytes(key));
            return Blowfish.bfEncrypt(text, ref ctx);
        }

        public List<object[]> Rows(string sql)
        {
            var rows = new List<object[]>();
            using (var connection = new FbConnection(Db.ConnectionString))
            {
                connection.Open();
                using (var command = new FbCommand(sql, connection))
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>Starts a program of the test's folder as its users do, with this hotel's DSN and registry.</summary>
        public Process Start(string exe, params string[] args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" \"" + string.Join("\" \"", args) + "\"")
                { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["ODBCINI"] = OdbcIni;
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Machine;
            return Process.Start(psi);
        }

        /// <summary>Waits (up to <paramref name="seconds"/>) until the query returns a row.</summary>
        public bool WaitFor(string sql, int seconds = 60)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(500))
                if (Rows(sql).Count > 0)
                    return true;
            return false;
        }

        public void Dispose() => Db.Dispose();
    }

    /// <summary>Drives a program's window under the test's X display (no window manager: a window's origin is its client's).</summary>
    static class Gui
    {
        /// <summary>The id of the visible window whose name matches, once it shows (a search fails when a window goes
        /// while it runs: it is tried again).</summary>
        public static string Window(string name)
        {
            for (int attempt = 0; ; attempt++)
            {
                string found = Xdotool("search --sync --onlyvisible --name \"" + name + "\"", attempt == 4).Trim();
                if (found.Length > 0)
                    return found.Split('\n')[0];
                Thread.Sleep(500);
            }
        }

        /// <summary>A slow click (Mono misses quick ones) at a point of the window's client area.</summary>
        public static void Click(string window, int x, int y)
        {
            Xdotool("mousemove --window " + window + " " + x + " " + y + " sleep 0.2 mousedown 1 sleep 0.2 mouseup 1 sleep 0.3");
        }

        /// <summary>Clicks a text box, empties it and types the text.</summary>
        public static void Retype(string window, int x, int y, string text)
        {
            Click(window, x, y);
            Xdotool("key End key --repeat 60 BackSpace type --delay 20 \"" + text + "\"");
        }

        static string Xdotool(string commands, bool check = true)
        {
            var psi = new ProcessStartInfo("timeout", "30 xdotool " + commands) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var x = Process.Start(psi))
            {
                string output = x.StandardOutput.ReadToEnd();
                x.WaitForExit();
                if (check)
                    Assert.True(x.ExitCode == 0, "xdotool failed: " + commands);
                return output;
            }
        }
    }
}
