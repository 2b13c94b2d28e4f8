/*
 * Declares what a meter-file translator offers callers: a full translation of one file, returned
 * as a status reply paired with the file's info, plus metadata reading, metadata clearing by path,
 * and unique-id building.
 */
using System;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.Legacy;
using BrireTo.SDK.LorvaDex.MetaData;
using BrireTo.SDK.LorvaDex.Services;

namespace BrireTo.SDK.LDTranslatorStd.Interface
{
    public interface ILDTranslator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<ServiceReply, IDataFileInfo> TranslateFileComplete(string fileName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        GeneralInfo ReadMetaData(ILDRecord record, string filename);

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool ClearExistingMetadata(string filePath);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetUniqueFileId(ILDRecord record);

        /// <summary>
        /// Builds the id from meter type, serial, timestamp and sequence number instead of from a
        /// whole record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetUniqueFileId(MeterType type, string serial, uint timeStamp, uint sequenceId);
    }
}
