/*
 * Brings the main window of a running process, found by name, to the front and maximizes it, using
 * the window title to get a native handle from FindWindow.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace dorraTec
{
    public static class MoveToForeground
    {
        [DllImport("User32.dll")]
        private static extern int FindWindow(string ClassName, string WindowName);
        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(int hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(int hWnd, int nCmdShow);

        public static void DoOnProcess(string processName)
        {
            Process[] processes = Process.GetProcessesByName(processName);
            if (processes.Length == 0)
                return;

            // Only the first match is used; with several processes of the same name, the array
            // order decides which one.
            Process p = processes[0];
            if (string.IsNullOrEmpty(p.MainWindowTitle))
                return;
            int hWnd = FindWindow(null, p.MainWindowTitle.ToString());

            if (hWnd > 0)
            {
                SetForegroundWindow(hWnd);
                ShowWindow(hWnd, 3); /* SW_MAXIMIZE */
                // 5 shows the window after it has been maximized.
                ShowWindow(hWnd, 5);
            }
        }
    }
}
