using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;
using FileDialogRegistry = LormeRa.RegistryManagement;

namespace Backend.Tests.hFileDialog
{
    [CollectionDefinition("hFileDialog", DisableParallelization = true)]
    public class DialogCollection { }

    /// <summary>
    /// Runs hFileDialog.exe as its users do (7 arguments) under the test's X display and drives the dialog with
    /// xdotool; the result is read from HKCU through the part's own RegistryManagement. Each run gets its own
    /// HKLM (MONO_REGISTRY_PATH) so the hosted-mode switch is set per case.
    /// </summary>
    [Collection("hFileDialog")]
    public sealed class HFileDialogProgramTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "fd-" + Guid.NewGuid().ToString("N"));
        readonly string _key = @"Software\Backend.Tests\hFileDialog\" + Guid.NewGuid().ToString("N");

        public HFileDialogProgramTests()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "sub"));
            File.WriteAllText(Path.Combine(_dir, "existing.txt"), "x");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
            Registry.CurrentUser.DeleteSubKeyTree(_key, false);
        }

        [Theory]
        [InlineData("0", false, "report.txt", "existing.txt", "existing.txt", "")]
        [InlineData("1", false, "report.txt", "saved.txt", "saved.txt", "")]
        // A folder writes FileName " "; Mono's file registry reads a lone space back as "".
        [InlineData("2", false, "sub/", null, "", "sub")]
        [InlineData("1", true, "report.txt", "saved.txt", "saved.txt", "")]
        [InlineData("2", true, "sub/x", null, "", "sub")]
        public void Choice_lands_in_HKCU(string type, bool saas, string initial, string typed, string fileName, string pathName)
        {
            var keys = typed == null ? new[] { "key Return" } : new[] { "key ctrl+a", "type --delay 20 " + typed, "key Return" };

            Assert.Equal(0, Run(saas, keys, type, Path.Combine(_dir, initial), "Text Files (*.txt)|*.txt|All Files (*.*)|*.*", "fr"));

            Assert.Equal(fileName, Read("FileName"));
            Assert.Equal(Path.Combine(_dir, pathName).TrimEnd('/'), Read("PathName"));
        }

        [Fact]
        public void Cancel_exits_1_and_writes_nothing()
        {
            Assert.Equal(1, Run(false, new[] { "key Escape" }, "1", Path.Combine(_dir, "report.txt"), "", "en"));
            Assert.Null(Read("FileName"));
        }

        [Fact]
        public void Unknown_dialog_type_shows_the_error_and_exits_2()
        {
            Assert.Equal(2, Run(false, new[] { "key Return" }, "7", _dir, "", "en", window: "Error"));
            Assert.Null(Read("PathName"));
        }

        [Fact]
        public void Wrong_argument_count_stops_before_any_dialog()
        {
            Assert.NotEqual(0, Run(false, null, "1", _dir, "", "en", drop: 1));
            Assert.Null(Read("FileName"));
        }

        /// <summary>The value through the part's RegistryManagement; null when it is absent (ReadValue throws).</summary>
        string Read(string name)
        {
            try { return new FileDialogRegistry().ReadValue<string>(_key, name, null, RegistryHive.CurrentUser); }
            catch (Exception) { return null; }
        }

        /// <summary>Starts the exe with debug flag 0, type, initial file, filter, language, key and a unique title (less
        /// the last <paramref name="drop"/>), then sends <paramref name="keys"/> (xdotool commands) to the window.</summary>
        int Run(bool saas, string[] keys, string type, string file, string filter, string language,
                string window = null, int drop = 0)
        {
            var machine = Path.Combine(_dir, "machine");
            var saasKey = Path.Combine(machine, "LocalMachine", "software", "allerel software", "saas");
            Directory.CreateDirectory(saasKey);
            if (saas)
                File.WriteAllText(Path.Combine(saasKey, "values.xml"), "<values><value name=\"SaasMode\" type=\"string\">1</value></values>");

            var title = "fd " + Guid.NewGuid().ToString("N");
            var args = new[] { "0", type, file, filter, language, _key, title };
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hFileDialog.exe");  // not the shadow copy
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + string.Join("\" \"", args, 0, args.Length - drop) + "\"")
                          { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = machine;
            using (var p = Process.Start(psi))
                try
                {
                    if (keys != null)
                        Xdotool("search --sync --onlyvisible --name \"^" + (window ?? title) + "$\" windowfocus --sync %1 sleep 0.5");
                    foreach (var command in keys ?? new string[0])
                    {
                        Xdotool(command);
                        System.Threading.Thread.Sleep(300);
                    }
                    Assert.True(p.WaitForExit(30000), "hFileDialog did not exit");
                    return p.ExitCode;
                }
                finally
                {
                    if (!p.HasExited) p.Kill();
                }
        }

        static void Xdotool(string commands)
        {
            using (var x = Process.Start(new ProcessStartInfo("timeout", "20 xdotool " + commands) { UseShellExecute = false }))
            {
                x.WaitForExit();
                Assert.True(x.ExitCode == 0, "xdotool failed: " + commands);
            }
        }
    }
}
