using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Backend.Tests.fbAdapter;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.InterfaceConfig
{
    [CollectionDefinition("configuration tabs", DisableParallelization = true)]
    public class ConfigurationTabsCollection { }

    /// <summary>
    /// A hotel database made from db/schema.sql under a DSN of its own, and a window holding one configuration tab
    /// on a tab page, as the program holds it (shown, so that the tab's Invoke and BeginInvoke run).
    /// </summary>
    public sealed class TabHost : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly TestDsn Dsn;
        public readonly ComboBox ComboBoxDsn = new ComboBox();
        readonly Form form = new Form();

        /// <summary>
        /// An exception that the message loop meets in a handler (a tab's, or one that another test's window left
        /// queued) opens Mono's modal ThreadExceptionDialog, which nobody answers here: it is written out instead, and
        /// the test's own checks fail on what it left undone.
        /// </summary>
        static TabHost() => Application.ThreadException += (sender, e) => Console.Error.WriteLine(e.Exception);

        public TabHost(string sql = null)
        {
            Db.Execute("UPDATE CONFIGURATION SET SERIAL_NUMBER = 7, HOTEL_NAME = 'Hotel Test', HOTEL_EMAIL = 'desk@hotel.example', EMAIL_SERVER = '127.0.0.1', EMAIL_PORT = 25;"
                + "INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1) VALUES ('en', 'English'); INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1) VALUES ('fr', 'French');"
                + (sql ?? ""));
            Dsn = new TestDsn(Db.File);
        }

        /// <summary>The tab on a page of a shown window.</summary>
        public T Show<T>(T tab) where T : Control
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var page = new TabPage("tab");
            tab.Dock = DockStyle.Fill;
            page.Controls.Add(tab);
            tabs.TabPages.Add(page);
            form.Controls.Add(tabs);
            form.Size = new System.Drawing.Size(800, 500);
            form.Show();
            Pump();
            return tab;
        }

        public void Dispose()
        {
            form.Dispose();
            Dsn.Dispose();
            Db.Dispose();
        }

        /// <summary>Runs the window's pending messages (posted updates), until the condition holds or a while has passed.</summary>
        public static void Pump(Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddSeconds(until == null ? 0.3 : 20);
            do
                Application.DoEvents();
            while (DateTime.Now < end && (until == null || !until()));
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>Acts on the modal dialog of type T (that the test says) as soon as it is open (its ShowDialog is running the messages).</summary>
        public static void WhenOpen<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dialog == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }
    }

    /// <summary>
    /// Presses a button of the next message box (Mono's MessageBoxForm) that the tab shows, once the button can take
    /// the click (the box is visible before its buttons are).
    /// </summary>
    public static class MessageBoxAnswer
    {
        public static void Press(string button) => TabHost.WhenOpen<Form>(box => Button(box, button).PerformClick(), box => box.GetType().Name == "MessageBoxForm" && Button(box, button)?.CanSelect == true);

        static Button Button(Form box, string text) => box.Controls.OfType<Button>().SingleOrDefault(b => b.Text == text);
    }

    /// <summary>Puts a registry key tree (under HKLM) back as it was: its values, and no key it did not have.</summary>
    public sealed class RegistryTree : IDisposable
    {
        readonly string path;
        readonly Dictionary<string, Dictionary<string, KeyValuePair<object, RegistryValueKind>>> saved = new Dictionary<string, Dictionary<string, KeyValuePair<object, RegistryValueKind>>>();

        public RegistryTree(string path)
        {
            this.path = path;
            using (var key = Registry.LocalMachine.OpenSubKey(path))
                if (key != null)
                    Save(key, "");
        }

        void Save(RegistryKey key, string name)
        {
            saved[name] = key.GetValueNames().ToDictionary(v => v, v => new KeyValuePair<object, RegistryValueKind>(key.GetValue(v), key.GetValueKind(v)));
            foreach (var sub in key.GetSubKeyNames())
                using (var subKey = key.OpenSubKey(sub))
                    Save(subKey, name + "\\" + sub);
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(path, false);
            foreach (var entry in saved)
                using (var key = Registry.LocalMachine.CreateSubKey(path + entry.Key))
                    foreach (var value in entry.Value)
                        key.SetValue(value.Key, value.Value.Key, value.Value.Value);
        }
    }
}
