using System;
using System.Collections.Generic;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.StructuresClasses.InputFileComp;
using BrireTo.SDK.LorvaDex.StructuresClasses.OutputFileComp;
using BrireTo.SDK.LorvaDex.Services;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LDTranslateManagerStd.Interface
{
    /// <summary>
    /// Interface for the TranslateManager class
    /// </summary>
    public interface ITranslateManager
    {
        /// <summary>
        /// Translates the binary data files, leveraging the translator factories contained
        /// within this ITranslateManager object
        /// </summary>
        /// <param name="type">The value indicating which translator factory to invoke</param>
        /// <param name="fileName">The prefix of the input and output filenames</param>
        /// <param name="propsOnly">If true, process only simulations with properties</param>
        /// <param name="autoMerge">If true, merge the results and generate auto name</param>
        /// <param name="overallOnly">If true, includes the OverallRow section in the files</param>
        /// <param name="getOptionsFromUser">If true, prompt the user with a dialog to prompt for translation options</param>
        /// <returns>The Tuple list of the service reply and list of translation result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<ServiceReply,IList<ILDRecord>> TranslateBinaryData(TranslateType type, string fileName, bool propsOnly, bool autoMerge, bool overallOnly, bool getOptionsFromUser = false);
    }
}
