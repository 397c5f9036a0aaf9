using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;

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

        /// <summary>
        /// The contexts that Belsatra (033) keeps for the whole process, one per database. Each later open checks every one
        /// of them, and attaches again those whose connection is closed: a dropped database's attach fails, over the Firebird
        /// server, which holds back every fourth refused login 8 s, so that a run's first tab after dozens of dropped
        /// databases waited minutes in that check.
        /// </summary>
        static readonly IDictionary BelsatraContexts = (IDictionary)typeof(global::Belsatra.Model.Database).GetField("contextHashTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>Belsatra and the message texts (which the web API and the configuration tabs point at their database) forget the dropped database.</summary>
        public void Dispose()
        {
            BelsatraContexts.Remove(File);
            if ((global::CommonDatabase.DictionaryMessages.CommonDatabase as global::CommonDatabase.Database)?.BelsatraDatabase.DBConnectionString.Contains(File) == true)
                global::CommonDatabase.DictionaryMessages.CommonDatabase = null;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
