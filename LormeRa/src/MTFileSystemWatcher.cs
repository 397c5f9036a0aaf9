using System;
using System.IO;
using System.Threading;

namespace LormeRa
{
    /// <summary>
    /// Watches one file and calls onChange each time it is written, created or renamed into place.
    /// Start blocks until Close, so it is run on a thread of its own.
    /// </summary>
    public class MTFileSystemWatcher
    {
        private readonly string path;
        private readonly Action onChange;
        private readonly ManualResetEvent closed = new ManualResetEvent(false);
        private FileSystemWatcher watcher;

        public MTFileSystemWatcher(string path, Action onChange)
        {
            this.path = Path.GetFullPath(path);
            this.onChange = onChange;
        }

        public void Start()
        {
            using (this.watcher = new FileSystemWatcher(Path.GetDirectoryName(this.path), Path.GetFileName(this.path)))
            {
                this.watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Size;
                this.watcher.Changed += (sender, e) => this.onChange();
                this.watcher.Created += (sender, e) => this.onChange();
                this.watcher.Renamed += (sender, e) => this.onChange();
                this.watcher.EnableRaisingEvents = true;

                this.closed.WaitOne();

                this.watcher.EnableRaisingEvents = false;
            }
        }

        public void Close()
        {
            this.closed.Set();
        }
    }
}
