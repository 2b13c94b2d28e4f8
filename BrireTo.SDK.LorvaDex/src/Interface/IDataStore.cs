/*
 * Wraps one stored file at FullPath with text read and write, delete, existence check, move,
 * stream access, a Changed event, a MonitorFile call and LastWriteTime. Write and Move report
 * success as a bool.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IDataStore : IDisposable
    {
        string FullPath { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        DateTime LastWriteTime { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// Changed is a Func returning Task, so handlers are asynchronous. Invoking the multicast
        /// delegate directly returns only the last handler's task.
        /// </summary>
        event Func<IDataStore,Task> Changed;

        [MethodImpl(MethodImplOptions.NoInlining)]
        string Read();

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool Write(string content);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Delete();

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool Exists();

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool Move(string newPath);

        /// <summary>
        /// The defaults pair FileMode.OpenOrCreate with FileAccess.Read, so write access has to be
        /// requested explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Stream GetStream(FileMode mode = FileMode.OpenOrCreate, FileAccess access = FileAccess.Read);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MonitorFile();
    }
}
