/*
 * Starts calvolio.exe under Mono as a separate process against a Python update peer, answers its
 * windows with xdotool, then checks what was downloaded and what the peer printed. The constructor
 * starts the peer and takes the launcher's port from the first word of the peer's first output
 * line. A background thread then collects every later line into peerLines. Dispose closes the
 * peer's standard input, waits up to ten seconds before killing it, and deletes the test's
 * temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Backend.Tests.calvoLio
{
    /// <summary>
    /// calvolio.exe as it is started (update server, port, hotel, program, version, timeout, latest, language, automatic)
    /// against the update peer of stubs/UpdatePeer, which serves the version 8.04.000 of its releases folder. The
    /// downloads go to a temporary folder of the test's own (TMPDIR).
    /// </summary>
    [Collection("calvoLio")]
    public sealed class LauncherTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format gives each test instance a folder name of its own, 32 hex digits
        /// with no hyphens.
        /// </summary>
        readonly string tmp = Path.Combine(Path.GetTempPath(), "cv-" + Guid.NewGuid().ToString("N"));
        readonly Process peer;
        readonly List<string> peerLines = new List<string>();
        readonly string eRegistrePort;

        public LauncherTests()
        {
            Directory.CreateDirectory(tmp);
            // Ports are passed as 0, so they are not fixed here: the real port is learned from the
            // peer's output.
            var psi = new ProcessStartInfo("/usr/bin/python3", "-W ignore \"" + Path.Combine(TestDatabase.Root, "stubs", "UpdatePeer", "update_peer.py") +
                                           "\" --port 0 --ftp-port 0 --stdin --seconds 180")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            peer = Process.Start(psi);
            // A null line means the peer's output closed before it printed anything.
            string first = peer.StandardOutput.ReadLine() ?? throw new InvalidOperationException("the update peer did not start");
            eRegistrePort = first.Split(' ')[0];
            // The reader runs on a background thread, so it neither blocks the test nor keeps the
            // process alive. Tests read peerLines under the same lock.
            new System.Threading.Thread(() =>
            {
                string line;
                while ((line = peer.StandardOutput.ReadLine()) != null)
                    lock (peerLines) peerLines.Add(line);
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // The peer was started with --stdin, and closing its input is how it is asked to stop;
            // it is killed only if it has not exited after ten seconds.
            peer.StandardInput.Close();
            if (!peer.WaitForExit(10000)) peer.Kill();
            peer.Dispose();
            Directory.Delete(tmp, true);
        }

        /// <summary>
        /// The launcher's TMPDIR is the test folder, so its downloads land under a calvoLio folder
        /// inside it.
        /// </summary>
        string Downloaded(string name) => Path.Combine(tmp, "calvoLio", name);

        Process Launch(string version)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "calvolio.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" 127.0.0.1 " + eRegistrePort + " 1180 Belsatra " + version + " 5 1 en 0") { UseShellExecute = false };
            // MONO_IOMAP=all makes Mono map path case and backslashes, for paths written for
            // Windows.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["TMPDIR"] = tmp;
            return Process.Start(psi);
        }

        static bool TryXdotool(string commands, int seconds = 30)
        {
            // Running xdotool under coreutils timeout stops a --sync search that never matches
            // after the given seconds; that exit code, or any failure, is not 0, so the call
            // returns false.
            using (var x = Process.Start(new ProcessStartInfo("timeout", seconds + " xdotool " + commands) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                x.WaitForExit();
                return x.ExitCode == 0;
            }
        }

        static void Xdotool(string commands) => Assert.True(TryXdotool(commands), "xdotool failed: " + commands);

        [Fact]
        public void AnOlderVersion_TellsTheUsers_DownloadsTheManifestsFiles_AndRunsTheWizard()
        {
            // 8.03.000 is older than the peer's 8.04.000, so the launcher is expected to offer the
            // update.
            using (Process launcher = Launch("8.03.000"))
                try
                {
                    // "Update": the message to the users; Return answers its default, Yes.
                    Xdotool("search --sync --onlyvisible --name \"^Update$\" windowfocus --sync %1 sleep 0.5 key Return");
                    // A Return that the box missed as it took the focus is pressed again while the box is still there.
                    for (int i = 0; i < 3 && !TryXdotool("search --sync --onlyvisible --name \"^Belsatra Installation$\"", 10); i++)
                        TryXdotool("search --onlyvisible --name \"^Update$\" windowfocus --sync %1 sleep 0.5 key Return", 10);
                    // This final wait, with the default 30 seconds, turns a missing installation
                    // window into a test failure.
                    Xdotool("search --sync --onlyvisible --name \"^Belsatra Installation$\"");

                    foreach (string name in new[] { "belsatrainstall.xml", "SQL/ralroNorConsole.exe", "SQL/ralroNor.dll", "SQL/ChangementSQL_8_04_000.upd" })
                        Assert.True(File.Exists(Downloaded(name)), name + " was not downloaded");
                    // The peer's log line shows the launcher asked with hotel 1180 and its own
                    // version, and was told 8.04.000 is the latest.
                    lock (peerLines)
                        Assert.Contains("eRegistre: hotel 1180, Belsatra 8.03.000: latest 8.04.000", peerLines);
                }
                finally
                {
                    // The wizard window stays open, so the launcher is killed if it is still
                    // running.
                    if (!launcher.HasExited) launcher.Kill();
                }
        }

        [Fact]
        public void TheSameVersion_DoesNothing()
        {
            using (Process launcher = Launch("8.04.000"))
            {
                // With the latest version already installed, the launcher has to exit by itself
                // within 30 seconds with code 0.
                Assert.True(launcher.WaitForExit(30000), "calvolio.exe did not exit");
                Assert.Equal(0, launcher.ExitCode);
            }
            // No manifest was downloaded, though the peer's log still shows the version check.
            Assert.False(File.Exists(Downloaded("belsatrainstall.xml")));
            lock (peerLines)
                Assert.Contains("eRegistre: hotel 1180, Belsatra 8.04.000: latest 8.04.000", peerLines);
        }
    }
}
