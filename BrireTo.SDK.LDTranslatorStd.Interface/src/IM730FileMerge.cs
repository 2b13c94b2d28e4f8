/*
 * Extends the general merge contract with an overlap test for two records and one asynchronous
 * writer for each merged section: overall data, session log, notes, time history and sound
 * records.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrireTo.SDK.LorvaDex.Legacy;

namespace BrireTo.SDK.LDTranslatorStd.Interface
{
    public interface IM730FileMerge : IFileMerge
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool CheckForOverlap(SpartanRecord rec1, SpartanRecord rec2);

        /// <summary>
        /// Each writer takes an open FileStream rather than a path, so the caller opens, positions
        /// and disposes the output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WriteMergedOverallData(FileStream outStream);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WriteMergedSessionLogData(FileStream outStream);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WriteMergedNoteData(FileStream outStream);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WriteMergedTimeHistoryData(FileStream outStream);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WriteMergedSoundRecords(FileStream outStream);
    }
}
