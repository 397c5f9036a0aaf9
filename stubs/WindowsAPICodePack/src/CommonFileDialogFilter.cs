// Stands in for the Windows API Code Pack here: one filter of a CommonFileDialog, turned into a
// "name|*.a;*.b" pair of the WinForms Filter string.
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public class CommonFileDialogFilter
    {
        private readonly Collection<string> _extensions = new Collection<string>();

        public string DisplayName { get; set; }
        public bool ShowExtensions { get; set; }
        /// <summary>Extensions without "*." ("bmp"; "*" for every file).</summary>
        public Collection<string> Extensions { get { return _extensions; } }

        internal string ToFilter()
        {
            var patterns = string.Join(";", _extensions.Select(e => e == "*" ? "*" : "*." + e.TrimStart('.')));
            var name = DisplayName ?? "";
            var shown = patterns.Replace(";", ", ");
            if (ShowExtensions && !name.Contains(shown))
                name += " (" + shown + ")";
            return name + "|" + patterns;
        }
    }
}
