// Stands in for the WinForms HTML editor control (SpiceLogic) here, with the members that 050, 022,
// 023 and 025 call. The document's HTML is edited as text in a text box; the toolbars insert
// markup around the selection (bold, font, size, table, image) and open, save or clear the
// document. HtmlChanged is raised on every change of the text, whether typed or set by code.
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class WinFormHtmlEditor : UserControl
    {
        private static readonly Regex bodyRegex = new Regex(@"(<body[^>]*>)(.*)(</body>)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex titleRegex = new Regex(@"(<title>)(.*?)(</title>)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly TextBox editor;
        private readonly ToolStripLabel modeLabel;
        private EditorModes editorMode;

        public event EventHandler<EventArgs> HtmlChanged;

        public WinFormHtmlEditor()
        {
            editor = new TextBox { Multiline = true, AcceptsReturn = true, AcceptsTab = true, ScrollBars = ScrollBars.Vertical, MaxLength = int.MaxValue, Dock = DockStyle.Fill, Name = "HtmlEditorText" };
            editor.TextChanged += (sender, e) => HtmlChanged?.Invoke(this, EventArgs.Empty);

            BtnNew = new ToolStripButton("New", null, (sender, e) => DocumentHtml = string.Empty);
            BtnOpen = new ToolStripButton("Open", null, (sender, e) => OpenDocument());
            BtnSave = new ToolStripButton("Save", null, (sender, e) => SaveDocument());
            BtnImage = new ToolStripButton("Image", null, (sender, e) => InsertImage());
            BtnTable = new ToolStripButton("Table", null, (sender, e) => editor.SelectedText = "<table><tr><td>" + editor.SelectedText + "</td></tr></table>");
            // No spelling dictionary here.
            BtnSpellCheck = new ToolStripButton("Spelling") { Enabled = false };
            BtnBold = new ToolStripButton("B", null, (sender, e) => Surround("<b>", "</b>")) { CheckOnClick = true, Font = new Font(Control.DefaultFont, FontStyle.Bold) };

            ToolStripComboBox cmbFontName = new ToolStripComboBox("CmbFontName") { DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (FontFamily family in FontFamily.Families)
                cmbFontName.Items.Add(family.Name);
            cmbFontName.SelectedIndexChanged += (sender, e) => Surround("<span style=\"font-family:" + cmbFontName.SelectedItem + "\">", "</span>");
            CmbFontSize = new ToolStripComboBox("CmbFontSize") { DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (int size in new[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36 })
                CmbFontSize.Items.Add(size + "pt");
            CmbFontSize.SelectedIndexChanged += (sender, e) => Surround("<span style=\"font-size:" + CmbFontSize.SelectedItem + "\">", "</span>");
            ToolStripTextBox titleInsert = new ToolStripTextBox("TitleInsert") { ToolTipText = "Title" };
            titleInsert.TextChanged += (sender, e) =>
            {
                if (titleRegex.IsMatch(DocumentHtml))
                    DocumentHtml = titleRegex.Replace(DocumentHtml, m => m.Groups[1].Value + titleInsert.Text + m.Groups[3].Value, 1);
            };
            ToolbarItemOverrider = new ToolbarItemOverrider(new ToolbarItems(cmbFontName, CmbFontSize, titleInsert));

            Toolbar1 = new ToolStrip(BtnNew, BtnOpen, BtnSave, new ToolStripSeparator(), BtnImage, BtnTable, BtnSpellCheck, new ToolStripSeparator(), titleInsert) { Dock = DockStyle.Top };
            Toolbar2 = new ToolStrip(cmbFontName, CmbFontSize, BtnBold) { Dock = DockStyle.Top };
            modeLabel = new ToolStripLabel();
            ToolbarFooter = new ToolStrip(modeLabel) { Dock = DockStyle.Bottom };
            EditorMode = EditorModes.HTMLView;

            // The last control added docks first: Toolbar1 on top, Toolbar2 under it, the text in what remains.
            Controls.Add(editor);
            Controls.Add(ToolbarFooter);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
        }

        public ToolStrip Toolbar1 { get; private set; }
        public ToolStrip Toolbar2 { get; private set; }
        public ToolStrip ToolbarFooter { get; private set; }
        public ToolStripButton BtnNew { get; private set; }
        public ToolStripButton BtnOpen { get; private set; }
        public ToolStripButton BtnSave { get; private set; }
        public ToolStripButton BtnImage { get; private set; }
        public ToolStripButton BtnSpellCheck { get; private set; }
        public ToolStripButton BtnTable { get; private set; }
        public ToolStripButton BtnBold { get; private set; }
        public ToolStripComboBox CmbFontSize { get; private set; }
        public ToolbarItemOverrider ToolbarItemOverrider { get; private set; }
        public ContextMenuStrip EditorContextMenuStrip { get { return editor.ContextMenuStrip; } set { editor.ContextMenuStrip = value; } }
        public ContextMenuStrip ToolbarContextMenuStrip { get { return Toolbar1.ContextMenuStrip; } set { Toolbar1.ContextMenuStrip = value; Toolbar2.ContextMenuStrip = value; } }

        public EditorModes EditorMode
        {
            get { return editorMode; }
            set { editorMode = value; modeLabel.Text = value.ToString(); }
        }

        // Used when a new document is made around a body (see BodyHtml).
        public string Charset { get; set; }
        public string BaseUrl { get; set; }
        public string BackgroundImagePath { get; set; }
        public Color BodyColor { get; set; }
        public string BodyStyle { get; set; }
        public string DefaultFontFamily { get; set; }
        public string DefaultFontSizeInPt { get; set; }
        public new Color DefaultForeColor { get; set; }

        public string DocumentTitle
        {
            get { return ToolbarItemOverrider.ToolbarItems.TitleInsert.Text; }
            set { ToolbarItemOverrider.ToolbarItems.TitleInsert.Text = value ?? string.Empty; }
        }

        /// <summary>The whole document's HTML, as edited; never null.</summary>
        public string DocumentHtml
        {
            get { return editor.Text; }
            set { editor.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// What the body holds (the whole text when it has no body element), null when the document is empty.
        /// Set into the document's body, or as a new document when it has none.
        /// </summary>
        public string BodyHtml
        {
            get
            {
                if (DocumentHtml.Length == 0)
                    return null;
                Match body = bodyRegex.Match(DocumentHtml);
                return body.Success ? body.Groups[2].Value : DocumentHtml;
            }
            set
            {
                if (bodyRegex.IsMatch(DocumentHtml))
                    DocumentHtml = bodyRegex.Replace(DocumentHtml, m => m.Groups[1].Value + value + m.Groups[3].Value, 1);
                else
                    DocumentHtml = string.IsNullOrEmpty(value) ? string.Empty : NewDocument(value);
            }
        }

        /// <summary>The text box holds no behaviours to attach again once the control is hosted.</summary>
        public void RepairBehaviors()
        {
        }

        private string NewDocument(string body)
        {
            string style = BodyStyle;
            if (string.IsNullOrEmpty(style))
            {
                style = string.Empty;
                if (!DefaultForeColor.IsEmpty)
                    style += "color:" + ColorTranslator.ToHtml(DefaultForeColor);
                if (!BodyColor.IsEmpty)
                    style += ";background-color:" + ColorTranslator.ToHtml(BodyColor);
                if (!string.IsNullOrEmpty(DefaultFontFamily))
                    style += ";font-family:" + DefaultFontFamily;
                if (!string.IsNullOrEmpty(DefaultFontSizeInPt))
                    style += ";font-size:" + DefaultFontSizeInPt;
                if (!string.IsNullOrEmpty(BackgroundImagePath))
                    style += ";background-image:url('" + BackgroundImagePath + "')";
            }
            return "<html><head>"
                + (string.IsNullOrEmpty(Charset) ? string.Empty : "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + Charset + "\" />")
                + (string.IsNullOrEmpty(BaseUrl) ? string.Empty : "<base href=\"" + BaseUrl + "\" />")
                + "<title>" + DocumentTitle + "</title></head><body style=\"" + style + "\">" + body + "</body></html>";
        }

        private void Surround(string before, string after)
        {
            if (editor.SelectionLength > 0)
                editor.SelectedText = before + editor.SelectedText + after;
        }

        private void OpenDocument()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "HTML|*.htm;*.html|*|*" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DocumentHtml = File.ReadAllText(dialog.FileName);
        }

        private void SaveDocument()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "HTML|*.htm;*.html" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllText(dialog.FileName, DocumentHtml);
        }

        private void InsertImage()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    editor.SelectedText = "<img src=\"" + new Uri(dialog.FileName).AbsoluteUri + "\" />";
        }
    }
}
