/*
 * Extends a meta block with a replaceable list of ChartInfo entries, typed as IList so any list
 * implementation can be assigned.
 */
using System.Collections.Generic;
using BrireTo.SDK.LorvaDex.MetaData;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IChartMetaBlock : IMetaBlock
    {
        IList<ChartInfo> Charts { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
