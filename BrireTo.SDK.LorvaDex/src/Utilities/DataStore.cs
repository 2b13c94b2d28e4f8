/*
 * Represents one file on disk by its full path and tells subscribers when that file changes.
 * MonitorFile starts a FileSystemWatcher on the file's directory, filtered to its name, and turns
 * its Changed and Renamed events into Rx subscriptions. Each event calls the Changed handlers with
 * this store. Delete and Dispose stop the watcher, and Dispose also releases a mutex when one
 * exists.
 */
using BrireTo.SDK.LorvaDex.Interface;
using System;
using System.IO;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    public class DataStore : IDataStore, IDisposable
    {
        #region Interface IDataStore
        //-------------------------------------------------------------------------------------------------
        //  IDataStore
        //-------------------------------------------------------------------------------------------------
        /// <summary>   True if it is disposed. </summary>
        private bool _isDisposed;
        /// <summary>
        /// Setting this to true makes Dispose(bool) return at once without releasing the watcher or
        /// the mutex.
        /// </summary>
        public virtual bool IsDisposed { set => _isDisposed = value; }

        /// <summary>
        /// Releases the unmanaged resources used by the Tracker and optionally releases the managed
        /// resources.
        /// </summary>
        /// <param name="disposing">    true to release both managed and unmanaged resources; false to
        ///  release only unmanaged resources. </param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag is set before anything is released, so a second Dispose does nothing.
            if (_isDisposed) return;
            _isDisposed = true;
            if (disposing)
            {
                _storeMutex?.Close();
                _storeMutex?.Dispose();
                CleanUpWatcher();
            }
        }

        /// <summary>   Dispose of this object. </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>   The file system watcher. </summary>
        private FileSystemWatcher _watcher;
        /// <summary>   The store mutex. </summary>
        private Mutex _storeMutex;
        /// <summary>   Pathname of the full. </summary>
        private string _fullPath;
        public string FullPath => _fullPath;
        /// <summary>   The subscription to file modifications. </summary>
        private IDisposable _watcherSubModifications;
        /// <summary>   The subscription to file renames. </summary>
        private IDisposable _watcherSubRename;
        /// <summary>   True if the file is monitored. </summary>
        private bool _monitoringFile;
        /// <summary>   The last write time. </summary>
        private DateTime _lastWriteTime;

        /// <summary>   The change notification handlers. </summary>
        private System.Func<IDataStore, Task> _notifyChanged;
        /// <summary>   Notify of changes to the encapsulated data resource. </summary>
        public event System.Func<IDataStore, Task> Changed
        {
            add { _notifyChanged += value; }
            remove { _notifyChanged -= value; }
        }

        public DateTime LastWriteTime
        {
            get
            {
                try
                {
                    // Any exception from the file-system query, such as one caused by an invalid
                    // path, is turned into DateTime.MinValue.
                    return File.GetLastWriteTime(_fullPath);
                }
                catch 
                {
                    return DateTime.MinValue;
                }
            }
        }

        #endregion Interface IDataStore

        #region Constructor

        /// <summary>   Constructor. </summary>
        /// <param name="fullPath"> Pathname of the full. </param>
        public DataStore(string fullPath)
        {
            // Only stores the path; the file is not opened or checked until it is watched, timed
            // or deleted.
            _fullPath = fullPath;
        }
        #endregion Constructor
        private void Res_NotifyClose(object sender, FileEventArgs e)
        {
            // The returned Task is discarded, so handlers are not awaited. With several handlers,
            // Invoke yields only the last one's Task, and faults in these tasks are not observed
            // here.
            _ = _notifyChanged?.Invoke(this);
        }
        /// <summary>   Deletes this DataStore. </summary>
        public void Delete()
        {
            // Stops watching before deleting. File.Delete raises no error when the file is already
            // gone, but throws for a missing directory or a locked file.
            CleanUpWatcher();
            File.Delete(_fullPath);
        }

        /// <summary>
        /// Make as many access attempts as required to set up to use the pointed to memory file and
        /// implement a monitor on its closure so that other tools can check its content.
        /// </summary>
        public void MonitorFile()
        {
            _monitoringFile = true;
            // The watcher and its two subscriptions are built when none is held; later calls just
            // switch event raising back on.
            if (_watcher == null)
            {
                // FileSystemWatcher rejects a directory that is empty or does not exist, so the
                // path must include an existing folder.
                _watcher = new FileSystemWatcher
                {
                    Path = Path.GetDirectoryName(_fullPath),
                    Filter = Path.GetFileName(_fullPath)
                };
                // SubscribeOn only moves the attaching of the handler onto the event-loop
                // scheduler; notifications arrive on the watcher's thread, and one save can raise
                // several Changed events.
                _watcherSubModifications = Observable
                    .FromEventPattern<FileSystemEventHandler, FileSystemEventArgs>(
                        h => _watcher.Changed += h,
                        h => _watcher.Changed -= h)
                    .Select(x => x.EventArgs)
                    .SubscribeOn(LdDispatch.Instance.EventLoop)
                    .Subscribe(e => Res_NotifyClose(this, null));
                _watcherSubRename = Observable
                    .FromEventPattern<RenamedEventHandler, RenamedEventArgs>(
                        h => _watcher.Renamed += h,
                        h => _watcher.Renamed -= h)
                    .Select(x => x.EventArgs)
                    .SubscribeOn(LdDispatch.Instance.EventLoop)
                    .Subscribe(e => Res_NotifyClose(this, null));
            }
            _watcher.EnableRaisingEvents = true;
        }

        /// <summary>   Cleans up the watcher described by _watcher. </summary>
        private void CleanUpWatcher()
        {
            // Disabling event raising first stops new watcher events before the watcher and both
            // subscriptions are disposed; the watcher is dropped so MonitorFile can build a new one.
            if (_watcher != null)
            {
                _watcher.EnableRaisingEvents = false;
                _watcher.Dispose();
                _watcherSubModifications?.Dispose();
                _watcherSubRename?.Dispose();
                _watcher = null;
            }
        }
    }
}
