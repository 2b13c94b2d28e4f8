/*
 * Defines the link to one instrument as a disposable, activatable ReactiveUI object that holds the
 * meter model. Requests go out as command strings, optionally as POST, and come back as
 * JsonResponse, RawResponse or a typed value. Status and panel data can be polled as observables
 * on a scheduler the caller chooses. Files are read block by block, and settings travel as
 * JObject.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ReactiveUI;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Core;

namespace BrireTo.SDK.LorvaDex.Interface {
    public interface ICommAdapter : IActivatableReactiveObject, IDisposable {
        IMeterModel Model {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JsonResponse> RefreshStatus(string func, StatusInfo type, CancellationToken token);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IObservable<JsonResponse> StartStatusUpdateRx(string updateFunc, int interval, IScheduler scheduler);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IObservable<JsonResponse> StartPanelUpdateRx(int interval, IScheduler scheduler);

        /// <summary>
        /// The tuple's bool comes first and the converted value second, and doPost defaults to
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<(bool, T)> SendSpartanCommand<T>(string command, bool doPost = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JsonResponse> SendSpartanCommand(string command, bool doPost = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<RawResponse> SendSpartanRawCommand(string command, bool doPost = false);

        /// <summary>
        /// Read the block size first and step the GetDataBlock offset by it. With a size of 4096,
        /// for example, the second call uses offset 4096.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int GetDownloadBlockSize();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> GetDataBlock(string filename, int offset, int blockSize);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JObject> SetSettingsToMeter(JObject newSettings);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JObject> GetSettingsFromMeter();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetAllProperties();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetNotes();

    }
}
