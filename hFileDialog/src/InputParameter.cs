/*
 * Holds the values parsed from the command line for one dialog. The Filter string is kept in
 * WinForms form; GetFilters converts it on demand into Code Pack filter objects, cached until
 * Filter is set again.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Collections.Generic;

namespace hFileDialog
{
    public class InputParameter
    {
        private bool _extensionComputed;
        private string _extension;
        private List<CommonFileDialogFilter> _filterList;

        public List<CommonFileDialogFilter> GetFilters()
        {
            if (!_extensionComputed) ComputeExtension();
            return _filterList;
        }

        /// <summary>
        /// Splits on '|' into name and pattern pairs, each pattern list on ';', and strips "*.":
        /// "Text (*.txt)|*.txt;*.log" gives one filter "Text (*.txt)" with txt and log. A final
        /// name without patterns is skipped, an empty string yields no filters, and Filter must not
        /// be null.
        /// </summary>
        private void ComputeExtension()
        {
            var extensions = _extension.Split('|');
            _filterList = new List<CommonFileDialogFilter>();
            for (var index = 0; index < extensions.Length; index += 2)
            {
                if (extensions.Length <= 1 + index) continue;
                var extensionLine = extensions[1 + index].Split(';');
                var filter = new CommonFileDialogFilter { DisplayName = extensions[index], ShowExtensions = true };
                foreach (var extension in extensionLine)
                    filter.Extensions.Add(extension.Replace("*.", ""));
                _filterList.Add(filter);
            }

            _extensionComputed = true;
        }

        public string DialogType { get; set; }
        public string FileName { get; set; }
        public string Filter
        {
            get { return _extension; }
            set
            {
                _extension = value;
                _extensionComputed = false;
            }
        }
        public string Language { get; set; }
        public string FirstValidDir { get; set; }
        public string RegistryKey { get; set; }
        public string DialogTitle { get; set; }
    }
}
