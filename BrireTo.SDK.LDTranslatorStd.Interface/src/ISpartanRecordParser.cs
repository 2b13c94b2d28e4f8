/*
 * Gives parsers the same two id-building calls as the translator contract, one taking a whole
 * record, the other meter type, serial, timestamp and sequence number.
 */
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.Legacy;

namespace BrireTo.SDK.LDTranslatorStd.Interface
{
    public interface ISpartanRecordParser
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetUniqueFileId(ILDRecord record);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetUniqueFileId(MeterType type, string serial, uint timeStamp, uint sequenceId);
    }
}
