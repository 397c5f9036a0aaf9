// Stands in for the Infragistics WinForms desktop alert here: Show opens a small borderless window at the bottom right
// of the screen's working area with the caption in bold and the text as a link, and a button that closes it. Clicking
// the text raises DesktopAlertLinkClicked; a click on the window itself is the window's Click. This alert has no
// alert buttons of its own, so AlertButtonClicked is not raised.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public delegate void AlertButtonClickedEventHandler(object sender, AlertButtonClickedEventArgs e);

    public delegate void DesktopAlertLinkClickedEventHandler(object sender, DesktopAlertLinkClickedEventArgs e);

    public class UltraDesktopAlert : Component
    {
        private readonly List<UltraDesktopAlertWindowInfo> openWindows = new List<UltraDesktopAlertWindowInfo>();

#pragma warning disable CS0067
        public event AlertButtonClickedEventHandler AlertButtonClicked;
#pragma warning restore CS0067

        public event DesktopAlertLinkClickedEventHandler DesktopAlertLinkClicked;

        public UltraDesktopAlertWindowInfo Show(string caption, string text)
        {
            DesktopAlertWindow window = new DesktopAlertWindow(caption, text);
            UltraDesktopAlertWindowInfo windowInfo = new UltraDesktopAlertWindowInfo(window);
            window.TextLink.LinkClicked += (sender, e) =>
            {
                if (DesktopAlertLinkClicked != null)
                    DesktopAlertLinkClicked(this, new DesktopAlertLinkClickedEventArgs(windowInfo));
            };
            window.FormClosed += (sender, e) => openWindows.Remove(windowInfo);
            openWindows.Add(windowInfo);
            // The window appears at once with no animation and stays until it is closed, whereas
            // the Infragistics alert animates in and by default closes itself after a delay.
            window.Show();
            return windowInfo;
        }

        public bool IsOpen(UltraDesktopAlertWindowInfo windowInfo)
        {
            return openWindows.Contains(windowInfo);
        }

        public void Close(UltraDesktopAlertWindowInfo windowInfo)
        {
            if (IsOpen(windowInfo))
                windowInfo.DesktopAlertWindow.Close();
        }
    }

    public class UltraDesktopAlertWindowInfo
    {
        internal UltraDesktopAlertWindowInfo(DesktopAlertWindow desktopAlertWindow)
        {
            DesktopAlertWindow = desktopAlertWindow;
        }

        public DesktopAlertWindow DesktopAlertWindow { get; private set; }
    }

    public class DesktopAlertWindow : Form
    {
        internal DesktopAlertWindow(string caption, string text)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(280, 100);
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(workingArea.Right - Width - 8, workingArea.Bottom - Height - 8);

            Label captionLabel = new Label { Text = caption, Font = new Font(Font, FontStyle.Bold), Location = new Point(8, 8), Size = new Size(230, 20) };
            captionLabel.Click += (sender, e) => OnClick(e);
            TextLink = new LinkLabel { Text = text, Location = new Point(8, 36), Size = new Size(260, 40) };
            Button closeButton = new Button { Text = "X", FlatStyle = FlatStyle.Flat, Location = new Point(246, 4), Size = new Size(24, 22) };
            closeButton.Click += (sender, e) => Close();
            Controls.Add(captionLabel);
            Controls.Add(TextLink);
            Controls.Add(closeButton);
        }

        internal LinkLabel TextLink { get; private set; }
    }

    /// <summary>
    /// Has no members in this stub, unlike the Infragistics arguments, which name the alert button
    /// clicked and its window.
    /// </summary>
    public class AlertButtonClickedEventArgs : EventArgs
    {
    }

    public class DesktopAlertLinkClickedEventArgs : EventArgs
    {
        internal DesktopAlertLinkClickedEventArgs(UltraDesktopAlertWindowInfo windowInfo)
        {
            WindowInfo = windowInfo;
        }

        public UltraDesktopAlertWindowInfo WindowInfo { get; private set; }
    }
}
