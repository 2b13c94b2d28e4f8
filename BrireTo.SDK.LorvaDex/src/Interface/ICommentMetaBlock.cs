/*
 * Extends a meta block with a settable list of MarkerInfo markers; unlike the chart block, it is
 * typed as the concrete List.
 */
using System.Collections.Generic;
using BrireTo.SDK.LorvaDex.MetaData;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface ICommentMetaBlock : IMetaBlock
    {
        List<MarkerInfo> Markers { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
