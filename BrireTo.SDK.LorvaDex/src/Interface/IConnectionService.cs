/*
 * Tracks instrument connections. AddToMonitoring registers a host and returns an int id, and that
 * id is the handle the per-connection calls take, such as Include, Exclude, ChangeTcpSettings,
 * Forget, Hide, SetNickname and SetAutoDownload. Changes are reported through events rather than
 * return values. Pause and Listening are settable switches, and the service is disposable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Utilities;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IConnectionService : IDisposable
    {
        /// <summary>
        /// Only host is required. The defaults are port 80, secure null, parent id 0, fixedSite
        /// false and an empty nickname.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int> AddToMonitoring(string host, ushort port = 80, bool? secure = null, int parentId = 0, bool fixedSite = false, string nickname = "");

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task QueryUdp();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task RefreshConnections();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task RefreshFileList(string key);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Include(int id);

        /// <summary>
        /// The IEnumerable overloads of Include and Exclude accept many ids in one awaited call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Include(IEnumerable<int> ids);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Exclude(int id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Exclude(IEnumerable<int> ids);

        /// <summary>
        /// Resolved and Discovered pass a KnownMeterEntry directly as the event argument.
        /// ConnectionChange and DuplicateFound use dedicated event-args types, and Disconnected
        /// carries none.
        /// </summary>
        event EventHandler<ConnectionAggregationEventArgs> ConnectionChange;
        event EventHandler<Core.KnownMeterEntry> Resolved;
        event EventHandler<Core.KnownMeterEntry> Discovered;
        event EventHandler<DuplicateResolutionEventArgs> DuplicateFound;
        event EventHandler Disconnected;

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SerializeKnownMeters();

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ILDConnection> GetActiveConnections();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task ChangeTcpSettings(int id, string host, ushort port, bool? secure, bool fixedSite = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task MoveItem(int id, int projectId, int targetId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Forget(int id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Hide(int id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Unhide(int id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task SetNickname(int id, string nickname);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task G4Restarting();

        bool Pause { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        bool Listening { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Pairs a DownloadEvent choice with a separate autoDelete flag for one connection id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task SetAutoDownload(int id, DownloadEvent autoDownload, bool autoDelete);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> VerifyUserString(int id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task ResetUsbDetection();
    }
}
