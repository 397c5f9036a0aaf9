using System;
using System.Diagnostics;
using System.IO;

namespace Backend.Tests.LormeRa
{
    /// <summary>
    /// Runs one of the Python peers beside this file with Debian's python3 and reads the line it prints once it listens;
    /// closing its standard input stops it.
    /// </summary>
    public sealed class PythonPeer : IDisposable
    {
        readonly Process process;
        public string FirstLine { get; }

        public PythonPeer(string script, params string[] args)
        {
            string path = Path.Combine(TestDatabase.Root, "tests", "Backend.Tests", "LormeRa", script);
            var psi = new ProcessStartInfo("/usr/bin/python3", "-W ignore \"" + path + "\" \"" + string.Join("\" \"", args) + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            process = Process.Start(psi);
            FirstLine = process.StandardOutput.ReadLine();
            if (FirstLine == null) throw new InvalidOperationException(script + " did not start");
        }

        public void Dispose()
        {
            process.StandardInput.Close();
            if (!process.WaitForExit(10000)) process.Kill();
            process.Dispose();
        }
    }
}
