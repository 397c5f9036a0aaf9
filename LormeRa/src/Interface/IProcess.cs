using System;
using System.Diagnostics;
using System.IO;

namespace LormeRa.Interface
{
    /// <summary>
    /// The members of System.Diagnostics.Process that a program starting a tool uses.
    /// </summary>
    public interface IProcess
    {
        ProcessStartInfo StartInfo { get; set; }
        bool EnableRaisingEvents { get; set; }
        int Id { get; }
        int ExitCode { get; }
        StreamReader StandardError { get; }

        event EventHandler Exited;

        bool Start();
    }
}
