using BrireTo.SDK.LDTranslatorStd.Interface;
using BrireTo.SDK.LDTranslatorStd;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.StructuresClasses.InputFileComp;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LDTranslateManagerStd
{
    /// <summary>
    /// Concrete implementation of ITranslatorFactory interface
    /// </summary>
    public partial class TranslatorFactory : ITranslatorFactory
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TranslatorFactory()
        {
        }
    }
}
