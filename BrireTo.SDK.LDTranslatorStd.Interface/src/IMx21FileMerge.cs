/*
 * Adds to the earlier merge contract asynchronous steps that each return one merged part: Ln data,
 * profile values, range bytes, the device description and the interval list.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Legacy;

namespace BrireTo.SDK.LDTranslatorStd.Interface
{
    public interface IMx21FileMerge : IM730FileMerge
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<LnDataSpartan_t> MergeLnData();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<float[]> MergeProfileData();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> MergeRangeData();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> MergeDeviceDesc();

        /// <summary>
        /// The merged intervals come back as a list here, while the writer below puts merged
        /// interval records into the caller's stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IList<SpartanInterval>> MergeMeasHistRecords();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WriteMergedMeasHistRecords(FileStream outStream);
    }
}
