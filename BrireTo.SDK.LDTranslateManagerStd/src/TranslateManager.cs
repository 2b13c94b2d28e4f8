using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.StructuresClasses.SessionSettingsComp;
using BrireTo.SDK.LDTranslateManagerStd.Interface;
using BrireTo.SDK.LorvaDex.Util;
using BrireTo.SDK.LorvaDex.Services;
using BrireTo.SDK.LDTranslatorStd.Interface;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LDTranslateManagerStd
{
    /// <summary>
    /// The TranslateManager class which implements ITranslateManager
    /// </summary>
    public partial class TranslateManager : ITranslateManager
    {
        /// <summary>
        /// Being readonly, this factory reference can be set only inside a constructor and cannot
        /// be replaced for the life of the manager.
        /// </summary>
        private readonly ITranslatorFactory _factory;
        /// <summary>
        /// This flag is not readonly, so members of this partial class outside the constructors may
        /// change it after construction.
        /// </summary>
        private bool _limitFor32Bit;
        /// <summary>
        /// This path provider is not readonly, unlike the factory, so it may be reassigned after
        /// construction by any member of this partial class.
        /// </summary>
        private IPathProvider _pathProvider;

        /// <summary>
        /// Constructor: initializes the Solver and pathProvider
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TranslateManager() { }

        /// <summary>
        /// Constructor: initializes the Solver and pathProvider, passing in a pathProvider
        /// </summary>
        /// <param name="pathProvider">The IPathProvider interface object</param>
        /// <param name="limitMeasHist">If true, limit measurement history to one file</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TranslateManager(IPathProvider pathProvider, bool limitMeasHist = true) { }

        /// <summary>
        /// Constructor: initializes the Solver and pathProvider, passing in a TranslatorFactory
        /// </summary>
        /// <param name="factory">The ITranslatorFactory interface object</param>
        /// <param name="limitMeasHist">If true, limit measurement history to one file</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TranslateManager(ITranslatorFactory factory, bool limitMeasHist = true) { }

        /// <summary>
        /// Constructor: initializes the factories, passing in a pathProvider and a TranslatorFactory
        /// </summary>
        /// <param name="factory">The ITranslatorFactory interface object</param>
        /// <param name="pathProvider">The IPathProvider interface object</param>
        /// <param name="limitMeasHist">If true, limit measurement history to one file</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TranslateManager(ITranslatorFactory factory, IPathProvider pathProvider, bool limitMeasHist = true) { }
    }
}
