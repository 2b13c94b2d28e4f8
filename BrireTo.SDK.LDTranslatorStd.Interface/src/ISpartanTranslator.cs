/*
 * Adds overloads that translate a selected block of a file, starting at a record index and
 * covering a number of records, optionally resolving paths through a provider.
 */
using System;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.Services;

namespace BrireTo.SDK.LDTranslatorStd.Interface
{
    public interface ISpartanTranslator : ILDTranslator
    {
        /// <summary>
        /// With the defaults, every block is selected, starting at index zero, for one record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<ServiceReply, IDataFileInfo> TranslateFileComplete(string fileName, SpartanFileBlock blockSelect = SpartanFileBlock.All, int index = 0, int numRecords = 1);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<ServiceReply, IDataFileInfo> TranslateFileComplete(string fileName, IPathProvider pathProvider, SpartanFileBlock blockSelect = SpartanFileBlock.All, int index = 0, int numRecords = 1);
    }
}
