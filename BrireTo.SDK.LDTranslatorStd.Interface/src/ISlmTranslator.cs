/*
 * Widens the base translator with a translation overload that controls how much of a file is
 * processed, a properties-only extraction, and a metadata read with a flag for deleting the
 * metadata file.
 */
using System;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.MetaData;
using BrireTo.SDK.LorvaDex.Services;

namespace BrireTo.SDK.LDTranslatorStd.Interface
{
    public interface ISlmTranslator : ILDTranslator
    {
        /// <summary>
        /// The flags select properties only or overall data only, and whether options are asked of
        /// the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<ServiceReply, IDataFileInfo> TranslateFileComplete(string fileName, bool propsOnly, bool overallOnly, bool getOptionsFromUser);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<ServiceReply, IDataFileInfo> TranslateFileExtractProperties(string fileName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        GeneralInfo ReadMetaData(ILDRecord record, string filename, bool deleteMetaFile);
    }
}
