using System;
using System.Diagnostics;
using System.IO;

namespace Backend.Tests
{
    /// <summary>A database made from db/schema.sql in a temporary folder, opened embedded; dropped on Dispose.</summary>
    public sealed class TestDatabase : IDisposable
    {
        public static readonly string Root = FindRoot();
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "bt-" + Guid.NewGuid().ToString("N"));
        public string File => Path.Combine(Folder, "hotel.fdb");
        public string ConnectionString => "database=" + File + ";user id=SYSDBA;password=x;server type=Embedded;client library=libfbclient.so.2;character set=ISO8859_1;dialect=3";

        public TestDatabase()
        {
            Directory.CreateDirectory(Folder);
            Run(Path.Combine(Root, "db", "create.sh"), File);
        }

        /// <summary>Runs SQL statements (isql syntax, ';' after each) on the database.</summary>
        public void Execute(string sql) => Run("/bin/sh", "-c \"isql-fb -q -b -user SYSDBA '" + File + "'\"", sql + "\nCOMMIT;\n");

        static void Run(string file, string args, string input = null)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                if (input != null) p.StandardInput.Write(input);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(file + " failed: " + output);
            }
        }

        static string FindRoot([System.Runtime.CompilerServices.CallerFilePath] string source = "")
            => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
